/*
 * Holds one school entry for a StaffID: school name, dates, qualification and a qualification file
 * name.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblStaffSchoolsAttended
    {
        public string RecordID { get; set; }
        public string StaffID { get; set; }
        public string SchoolName { get; set; }
        public System.DateTime DateBegin { get; set; }
        /// <summary>
        /// Non-nullable like DateBegin; the class sets no order between the two dates.
        /// </summary>
        public System.DateTime DateEnd { get; set; }
        public string Qualification { get; set; }
        public string QualificationFileName { get; set; }
    }
}
