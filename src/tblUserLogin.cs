/*
 * Holds one user login record: an int RecordID, user details and role, insert and update stamps,
 * and a string StatusId.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblUserLogin
    {
        public int RecordID { get; set; }
        public string UserID { get; set; }
        public string UserFullName { get; set; }
        public string Department { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// InsertDate and UpdateDate are nullable, so a record may have neither stamp; nothing here
        /// sets them automatically.
        /// </summary>
        public Nullable<System.DateTime> InsertDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string InsertStaffId { get; set; }
        public string UpdateStaffId { get; set; }
        public string StatusId { get; set; }
    }
}
