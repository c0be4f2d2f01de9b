/*
 * Lookup row that pairs a short cooking type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkCookingType
    {
        public short CookingTypeCode { get; set; }
        public string CookingType { get; set; }
    }
}
