/*
 * Lookup row that pairs a string PSP type code with its name.
 */
namespace IxbeLor.Contexts
{
    public partial class lkPSPType
    {
        public string PSPTypeCode { get; set; }
        public string PSPType { get; set; }
    }
}
