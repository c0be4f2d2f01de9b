/*
 * Grievance record keyed by GRMRefNumber, with the same location, complainant, outcome and
 * feedback fields as tblGRMMain. Its category and status are free text, and every date is
 * nullable.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblGrievance
    {
        public string GRMRefNumber { get; set; }
        public string ZoneCode { get; set; }
        public string StateCode { get; set; }
        public string LGACode { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public string ComplainantName { get; set; }
        public Nullable<System.DateTime> DateReceived { get; set; }
        public string MethodReceived { get; set; }
        public string ReceivingOfficer { get; set; }
        /// <summary>
        /// Category and status are strings, not codes, so nothing in their type ties them to
        /// lkGRMCategory or lkGRMStatu values.
        /// </summary>
        public string ComplaintCategory { get; set; }
        public string ComplaintDescription { get; set; }
        public string GrievanceLocation { get; set; }
        public string GrievanceStatus { get; set; }
        public string GrievanceOutcome { get; set; }
        public Nullable<System.DateTime> DateFinalOutcome { get; set; }
        public string FeedbackMode { get; set; }
        public Nullable<System.DateTime> DateFeedbackComplainant { get; set; }
        /// <summary>
        /// TimeTaken is text, so it must be parsed before any arithmetic.
        /// </summary>
        public string TimeTaken { get; set; }
        public string Remark { get; set; }
    }
}
