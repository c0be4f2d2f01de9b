/*
 * Lookup row that pairs a short beneficiary type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkBeneficiaryType
    {
        public short BeneficiaryTypeCode { get; set; }
        public string BeneficiaryType { get; set; }
    }
}
