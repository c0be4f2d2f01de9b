/*
 * Lookup row that pairs a short floor type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkFloorType
    {
        public short FloorTypeCode { get; set; }
        public string FloorType { get; set; }
    }
}
