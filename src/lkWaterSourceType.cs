/*
 * Lookup row that pairs a short water source type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkWaterSourceType
    {
        public short WaterSourceTypeCode { get; set; }
        public string WaterSourceType { get; set; }
    }
}
