/*
 * Five counts that GetDashboardData fills in. Each starts at zero on a new instance.
 */
namespace NCTOMISModels.Models
{
    public class DashboardModel
    {
        public int BeneficiaryCount { get; set; }
        public int FemaleBeneficiaryCount { get; set; }
        public int HouseHoldCount { get; set; }
        public int MaleBeneficiaryCount { get; set; }
        public int TotalNSRData { get; set; }
    }
}
