/*
 * Lookup row that pairs a short dwelling type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkDwellingType
    {
        public short DwellingTypeCode { get; set; }
        public string DwellingType { get; set; }
    }
}
