using System.IO;
using System.Linq;
using System.Web;
using IxbeLor.DataManagers;
using NCTOMISModels.Models;
using Xunit;

namespace IxbeLor.Tests
{
    public class NBRDataManagerTests
    {
        /// <summary>
        /// The part of an upload that the web host does: the posted bytes, their type and name.
        /// </summary>
        class PostedFile : HttpPostedFileBase
        {
            readonly byte[] content;
            readonly string contentType, fileName;

            public PostedFile(string contentType, string fileName, byte[] content)
            {
                this.contentType = contentType;
                this.fileName = fileName;
                this.content = content;
            }

            public override string ContentType { get { return contentType; } }
            public override string FileName { get { return fileName; } }
            public override void SaveAs(string filename) { File.WriteAllBytes(filename, content); }
        }

        [Fact]
        public void UploadNSRData_RejectsAFileThatIsNoSpreadsheet()
        {
            using (var manager = new NBRDataManager())
            {
                var model = new UploadFileModel { File = new PostedFile("text/plain", "nsr.txt", new byte[] { 1 }), Upload_reference = "UP1", Uploader = "tester" };

                Assert.False(manager.UploadNSRData(model));
                Assert.Equal("Invalid file format", manager.ValidationErrors.Single().Value);
            }
        }
    }
}
