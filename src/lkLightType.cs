/*
 * Lookup row that pairs a short light type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkLightType
    {
        public short LightTypeCode { get; set; }
        public string LightType { get; set; }
    }
}
