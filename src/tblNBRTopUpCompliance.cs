/*
 * Compliance upload for a household under a CoRespCode, with a description, a non-null count, the
 * upload date and the uploader.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblNBRTopUpCompliance
    {
        public string RecordID { get; set; }
        public string HouseHoldNo { get; set; }
        public string CoRespCode { get; set; }
        public string ComplianceDescr { get; set; }
        public int NoCompliance { get; set; }
        public Nullable<System.DateTime> DateUploaded { get; set; }
        public string UploadedBy { get; set; }
    }
}
