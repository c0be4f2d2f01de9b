/*
 * Holds a user's email, names, phone and remark as strings, with no id property.
 */
namespace IxbeLor.Contexts
{
    public partial class tblUser
    {
        public string email { get; set; }
        public string surname { get; set; }
        public string firstname { get; set; }
        public string phone { get; set; }
        public string remark { get; set; }
    }
}
