/*
 * Lookup row that pairs a short roof type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkRoofType
    {
        public short RoofTypeCode { get; set; }
        public string RoofType { get; set; }
    }
}
