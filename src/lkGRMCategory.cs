/*
 * GRM category lookup with a short code, a name, a description, and minimum and maximum resolution
 * times in days.
 */
namespace IxbeLor.Contexts
{
    public partial class lkGRMCategory
    {
        public short GRMCategoryCode { get; set; }
        public string GRMCategory { get; set; }
        public string GRMCategoryDescr { get; set; }
        public int ResolutionDaysMin { get; set; }
        public int ResolutionDaysMax { get; set; }
    }
}
