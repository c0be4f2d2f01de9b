/*
 * Uploaded compliance row for one NSR reference number and CoRespCode, with a description, a
 * count, the upload time and the uploader.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblCoRespCompliance
    {
        public string RecordID { get; set; }
        public string NSRRefNo { get; set; }
        public string CoRespCode { get; set; }
        public string ComplianceDescr { get; set; }
        /// <summary>
        /// This count is nullable, unlike NoCompliance in tblNBRTopUpCompliance, which is a plain
        /// int.
        /// </summary>
        public Nullable<int> NoCompliance { get; set; }
        public Nullable<System.DateTime> DateUploaded { get; set; }
        public string UploadedBy { get; set; }
    }
}
