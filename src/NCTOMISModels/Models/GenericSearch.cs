/*
 * A search kind and its value. GetNSRList filters on "uploadref" and returns null for "other".
 */
namespace NCTOMISModels.Models
{
    public class GenericSearch
    {
        public string SearchType { get; set; }
        public string SearchParam { get; set; }
    }
}
