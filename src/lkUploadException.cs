/*
 * Lookup row that pairs a short id with its upload exception text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkUploadException
    {
        public short id { get; set; }
        public string exception { get; set; }
    }
}
