/*
 * Lookup row that pairs a short engagement type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkEngagementType
    {
        public short EngagementTypeCode { get; set; }
        public string EngagementType { get; set; }
    }
}
