/*
 * Holds one payment: a HouseHoldNo, PSP codes, a period, an amount, a date and a remark, with no
 * behaviour.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblPayment
    {
        public long id { get; set; }
        public string PaymentCode { get; set; }
        public string HouseHoldNo { get; set; }
        public string PSPTypeCode { get; set; }
        public string PSPCode { get; set; }
        public string PaymentPeriod { get; set; }
        /// <summary>
        /// AmountPaid and DatePaid are non-nullable, so an unset record reads as zero and
        /// DateTime.MinValue rather than null.
        /// </summary>
        public decimal AmountPaid { get; set; }
        public System.DateTime DatePaid { get; set; }
        public string Remark { get; set; }
    }
}
