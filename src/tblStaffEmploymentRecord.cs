/*
 * Holds one employment entry for a StaffID: organisation, dates, designation and reason for
 * leaving.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblStaffEmploymentRecord
    {
        public string RecordID { get; set; }
        public string StaffID { get; set; }
        public string Organisation { get; set; }
        public System.DateTime DateBegin { get; set; }
        /// <summary>
        /// Non-nullable like DateBegin, so an open-ended entry still needs some date, and no order
        /// between the two is enforced.
        /// </summary>
        public System.DateTime DateEnd { get; set; }
        public string Designation { get; set; }
        public string ReasonForLeaving { get; set; }
    }
}
