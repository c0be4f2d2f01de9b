/*
 * Records an approval status for a PaymentScheduleID, with creator and time; nothing here stops
 * several rows sharing one schedule id.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblPaymentSchedule_HST
    {
        public long id { get; set; }
        public long PaymentScheduleID { get; set; }
        public bool ApprovalStatus { get; set; }
        public string creator { get; set; }
        public System.DateTime created { get; set; }
    }
}
