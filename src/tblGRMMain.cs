/*
 * Grievance case keyed by GRMRefNumber, with a sequence number, household, location from zone down
 * to community, complainant, complaint details, receipt details, status, outcome, feedback and
 * time taken.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblGRMMain
    {
        public string GRMRefNumber { get; set; }
        public string GRMSeqNumber { get; set; }
        public string HouseholdNo { get; set; }
        public string ZoneCode { get; set; }
        public string StateCode { get; set; }
        public string LGACode { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public string ComplainantName { get; set; }
        /// <summary>
        /// The complaint mode, category and status codes are bytes here, while lkGRMComplainMode,
        /// lkGRMCategory and lkGRMStatu key on shorts, so a lookup code must be between 0 and 255
        /// and be cast explicitly to be stored.
        /// </summary>
        public byte GRMComplainModeCode { get; set; }
        public string ComplaintDescription { get; set; }
        public byte GRMCategoryCode { get; set; }
        public string GRMLocation { get; set; }
        /// <summary>
        /// DateReceived cannot be null, while the outcome and feedback dates further down may be
        /// null.
        /// </summary>
        public System.DateTime DateReceived { get; set; }
        public string MethodReceived { get; set; }
        public string ReceivingOfficer { get; set; }
        public byte GRMStatusCode { get; set; }
        public string GrievanceOutcome { get; set; }
        public Nullable<System.DateTime> DateFinalOutcome { get; set; }
        public string FeedbackMode { get; set; }
        public Nullable<System.DateTime> DateFeedbackComplainant { get; set; }
        /// <summary>
        /// TimeTaken is a nullable short here, while tblGrievance stores it as a string.
        /// </summary>
        public Nullable<short> TimeTaken { get; set; }
        public string Remark { get; set; }
    }
}
