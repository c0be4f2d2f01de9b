/*
 * Lookup row that pairs a short school grade code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkSchoolGrade
    {
        public short SchoolGradeCode { get; set; }
        public string SchoolGrade { get; set; }
    }
}
