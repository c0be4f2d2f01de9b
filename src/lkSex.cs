/*
 * Lookup row that pairs a short sex code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkSex
    {
        public short SexCode { get; set; }
        public string Sex { get; set; }
    }
}
