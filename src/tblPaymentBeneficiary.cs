/*
 * Links a HouseHoldNo to a schedule through PaymentScheduleID, a long like tblPaymentSchedule.id.
 */
namespace IxbeLor.Contexts
{
    public partial class tblPaymentBeneficiary
    {
        public long id { get; set; }
        public long PaymentScheduleID { get; set; }
        public string HouseHoldNo { get; set; }
    }
}
