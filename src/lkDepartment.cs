/*
 * Department lookup keyed by the string DeptCode, with a name, a level and a head.
 */
namespace IxbeLor.Contexts
{
    public partial class lkDepartment
    {
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
        public string DeptLevel { get; set; }
        public string DeptHead { get; set; }
    }
}
