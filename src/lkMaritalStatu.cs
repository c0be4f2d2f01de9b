/*
 * Lookup row that pairs a short marital status code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkMaritalStatu
    {
        public short MaritalStatusCode { get; set; }
        public string MaritalStatus { get; set; }
    }
}
