/*
 * Lookup row that pairs a short work type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkWorkType
    {
        public short WorkTypeCode { get; set; }
        public string WorkType { get; set; }
    }
}
