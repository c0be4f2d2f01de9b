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

        [Fact]
        public void Lookups_ComeBackWithTheirValues()
        {
            Database.Clear("lkStates", "lkBeneficiaryTypes", "lkBeneficiaryStatus", "lkSexes");
            Database.Execute("INSERT INTO [dbo].[lkStates] ([ZoneCode], [StateCode], [Statex]) VALUES (@p0, @p1, @p2)", "NW", "KN", "Kano");
            Database.Execute("INSERT INTO [dbo].[lkBeneficiaryTypes] ([BeneficiaryTypeCode], [BeneficiaryType]) VALUES (@p0, @p1)", (short)3, "Caregiver");
            Database.Execute("INSERT INTO [dbo].[lkBeneficiaryStatus] ([BeneficiaryStatusCode], [BeneficiaryStatus]) VALUES (@p0, @p1)", (short)4, "Active");
            Database.Execute("INSERT INTO [dbo].[lkSexes] ([SexCode], [Sex]) VALUES (@p0, @p1)", (short)2, "Female");

            using (var manager = new NBRDataManager())
            {
                var state = manager.GetStates().Single();
                Assert.Equal(new[] { "NW", "KN", "Kano" }, new[] { state.ZoneCode, state.StateCode, state.Statex });
                var type = manager.GetBeneficiaryType().Single();
                Assert.Equal(3, type.BeneficiaryTypeCode);
                Assert.Equal("Caregiver", type.BeneficiaryType);
                var status = manager.GetGetBeneficiaryStatus().Single();
                Assert.Equal(4, status.BeneficiaryStatusCode);
                Assert.Equal("Active", status.BeneficiaryStatus);
                var sex = manager.GetGenderLookup().Single();
                Assert.Equal(2, sex.SexCode);
                Assert.Equal("Female", sex.Sex);
            }
        }
    }
}
