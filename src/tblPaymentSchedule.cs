/*
 * Describes one payment schedule, with period, amount, States and PSPCode, plus who generated and
 * approved it and when.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblPaymentSchedule
    {
        public long id { get; set; }
        public string PaymentPeriodCode { get; set; }
        public string PaymentPeriod { get; set; }
        public Nullable<decimal> PaymentAmount { get; set; }
        public string States { get; set; }
        public string PSPCode { get; set; }
        /// <summary>
        /// ApprovelStatus is a nullable bool with three states, null, true and false, unlike the
        /// plain bool ApprovalStatus in tblPaymentSchedule_HST.
        /// </summary>
        public Nullable<bool> ApprovelStatus { get; set; }
        public string GeneratedBy { get; set; }
        public Nullable<System.DateTime> Generated { get; set; }
        public string ApprovedBy { get; set; }
        public Nullable<System.DateTime> Approved { get; set; }
    }
}
