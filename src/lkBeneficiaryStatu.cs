/*
 * Lookup row that pairs a short beneficiary status code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkBeneficiaryStatu
    {
        public short BeneficiaryStatusCode { get; set; }
        public string BeneficiaryStatus { get; set; }
    }
}
