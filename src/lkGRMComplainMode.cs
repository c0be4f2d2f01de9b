/*
 * Lookup row that pairs a short GRM complaint mode code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkGRMComplainMode
    {
        public short GRMComplainModeCode { get; set; }
        public string GRMComplainMode { get; set; }
    }
}
