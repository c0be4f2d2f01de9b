/*
 * A request for NoOfBeneficiary lowest-decile households. "allparam" picks them, and "other" gives
 * null.
 */
namespace NCTOMISModels.Models
{
    public class GetEligibleModel
    {
        public string SearchType { get; set; }
        public int NoOfBeneficiary { get; set; }
    }
}
