/*
 * Pairs one PSPCode with one Statex value under a long id.
 */
namespace IxbeLor.Contexts
{
    public partial class tblPSPState
    {
        public long id { get; set; }
        public string PSPCode { get; set; }
        public string Statex { get; set; }
    }
}
