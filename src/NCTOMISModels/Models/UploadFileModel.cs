/*
 * The posted spreadsheet, with the upload reference and uploader name that UploadNSRData takes.
 */
using System.Web;

namespace NCTOMISModels.Models
{
    public class UploadFileModel
    {
        public HttpPostedFileBase File { get; set; }
        public string Upload_reference { get; set; }
        public string Uploader { get; set; }
    }
}
