/*
 * Holds one course entry for a StaffID, with organisation, dates, certificate text and a
 * certificate file name.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblStaffCoursesAttended
    {
        public string RecordID { get; set; }
        public string StaffID { get; set; }
        public string Organisation { get; set; }
        public System.DateTime DateBegin { get; set; }
        /// <summary>
        /// DateBegin and DateEnd are non-nullable and unordered here; nothing checks that DateEnd
        /// follows DateBegin.
        /// </summary>
        public System.DateTime DateEnd { get; set; }
        public string CertificateObtained { get; set; }
        public string CertificateFileName { get; set; }
    }
}
