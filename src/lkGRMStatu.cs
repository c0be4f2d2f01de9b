/*
 * Lookup row that pairs a short GRM status code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkGRMStatu
    {
        public short GRMStatusCode { get; set; }
        public string GRMStatus { get; set; }
    }
}
