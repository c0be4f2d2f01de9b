/*
 * Uploaded life skills training compliance row for one NSR reference number, with a description,
 * an optional count, the upload date and the uploader.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblLifeSkillsTrainingCompliance
    {
        public string RecordID { get; set; }
        public string NSRRefNo { get; set; }
        public string TrainingDescr { get; set; }
        public Nullable<int> NoCompliance { get; set; }
        public Nullable<System.DateTime> DateUploaded { get; set; }
        public string UploadedBy { get; set; }
    }
}
