/*
 * Top-up payment keyed by PaymentCode for a household through a PSP type and code, with a period
 * label, a decimal amount, a non-null payment date and a remark.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblNBRTopUpPayment
    {
        public string PaymentCode { get; set; }
        public string HouseHoldNo { get; set; }
        public string PSPTypeCode { get; set; }
        public string PSPCode { get; set; }
        public string PaymentPeriod { get; set; }
        public decimal AmountPaid { get; set; }
        public System.DateTime DatePaid { get; set; }
        public string Remark { get; set; }
    }
}
