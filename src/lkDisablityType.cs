/*
 * Lookup row that pairs a short disability type code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkDisablityType
    {
        public short DisablityTpeCode { get; set; }
        public string DisablityType { get; set; }
    }
}
