/*
 * Lookup row that pairs a short toilet type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkToiletType
    {
        public short ToiletTypeCode { get; set; }
        public string ToiletType { get; set; }
    }
}
