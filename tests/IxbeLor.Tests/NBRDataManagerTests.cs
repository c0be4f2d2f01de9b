/*
 * Checks NBRDataManager against the shared test database. Each data test empties the tables it
 * reads with Database.Clear, loads rows with Database.Execute, calls the manager and compares the
 * models it returns. The two upload tests use no rows, only a PostedFile that records where it was
 * saved. Each test creates its own managers in using blocks, and the profile test reads its update
 * back through a second manager.
 */
using System;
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
            /// <summary>
            /// The path passed to the last SaveAs, null until then, so a test can check which file
            /// was written and whether it still exists.
            /// </summary>
            public string SavedAs;

            public PostedFile(string contentType, string fileName, byte[] content)
            {
                this.contentType = contentType;
                this.fileName = fileName;
                this.content = content;
            }

            public override string ContentType { get { return contentType; } }
            public override string FileName { get { return fileName; } }
            /// <summary>
            /// Writes the bytes to disk as a real upload would, so whatever the manager does next
            /// with the path finds an actual file.
            /// </summary>
            public override void SaveAs(string filename) { SavedAs = filename; File.WriteAllBytes(filename, content); }
        }

        [Fact]
        public void UploadNSRData_RejectsAFileThatIsNoSpreadsheet()
        {
            using (var manager = new NBRDataManager())
            {
                var model = new UploadFileModel { File = new PostedFile("text/plain", "nsr.txt", new byte[] { 1 }), Upload_reference = "UP1", Uploader = "tester" };

                Assert.False(manager.UploadNSRData(model));
                // Single() also fails if the manager recorded more than one validation error.
                Assert.Equal("Invalid file format", manager.ValidationErrors.Single().Value);
            }
        }

        [Fact]
        public void UploadNSRData_StopsAtTheSpreadsheetReadAndLeavesNoSavedFile()
        {
            // The spreadsheet content type and the .xlsx name pass the format check, but three
            // bytes are no workbook, so reading them throws.
            var file = new PostedFile("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "nsr.xlsx", new byte[] { 1, 2, 3 });
            using (var manager = new NBRDataManager())
            {
                var model = new UploadFileModel { File = file, Upload_reference = "UP1", Uploader = "tester" };

                Assert.ThrowsAny<Exception>(() => manager.UploadNSRData(model));
                // The file was saved under the posted name and is gone after the throw, so the
                // manager removes it even when reading fails.
                Assert.EndsWith("nsr.xlsx", file.SavedAs);
                Assert.False(File.Exists(file.SavedAs));
            }
        }

        [Fact]
        public void GetDashboardData_CountsMembersBySex_HouseholdsAndNSRRows()
        {
            // All three tables feed the dashboard and other tests fill them, so each is emptied
            // first.
            Database.Clear("tblNBRMainDetails", "tblNBRMainHHs", "tblNSR");
            // SexCode 1, 2, 2 and 9 make four members. The expected counts treat 2 as female
            // (two), 1 as male (one) and 9 as neither, counting it only in the total.
            foreach (var sex in new[] { 1, 2, 2, 9 })
                Database.Execute("INSERT INTO [dbo].[tblNBRMainDetails] ([NSRRefNo], [SexCode]) VALUES (@p0, @p1)", "R" + sex, sex);
            Database.Execute("INSERT INTO [dbo].[tblNBRMainHHs] ([HouseHoldNo]) VALUES (@p0)", "HH1");
            Database.Execute("INSERT INTO [dbo].[tblNBRMainHHs] ([HouseHoldNo]) VALUES (@p0)", "HH2");
            // Only the row count matters for TotalNSRData, so the date can be the current time.
            Database.Execute("INSERT INTO [dbo].[tblNSR] ([NSRRefNo], [upload_reference], [datein]) VALUES (@p0, @p1, @p2)", "R1", "UP1", DateTime.Now);

            var model = new DashboardModel();
            using (var manager = new NBRDataManager())
                manager.GetDashboardData(model);

            // Expected values follow the order of the second array: total, female, male,
            // households, NSR rows.
            Assert.Equal(new[] { 4, 2, 1, 2, 1 }, new[] { model.BeneficiaryCount, model.FemaleBeneficiaryCount, model.MaleBeneficiaryCount, model.HouseHoldCount, model.TotalNSRData });
        }

        [Fact]
        public void GetEligibleBeneficiaries_TakesTheLowestDecilesFirst_OnlyForAllParam()
        {
            Database.Clear("tblNSRMainHHs");
            // Cut-offs are 3.5, 1.25 and 2, so asking for two should return HH2 (1.25) and then
            // HH3 (2), lowest first, leaving HH1 (3.5) out.
            Database.Execute("INSERT INTO [dbo].[tblNSRMainHHs] ([HouseholdNo], [Decile_CutOff]) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", "HH1", 3.5m, "HH2", 1.25m, "HH3", 2m);

            using (var manager = new NBRDataManager())
            {
                var picked = manager.GetEligibleBeneficiaries(new GetEligibleModel { SearchType = "allparam", NoOfBeneficiary = 2 });
                Assert.Equal(new[] { "HH2", "HH3" }, picked.Select(x => x.HouseholdNo));
                Assert.Equal(new decimal?[] { 1.25m, 2m }, picked.Select(x => x.Decile_CutOff));
                // A search type other than "allparam" gives null, not an empty list.
                Assert.Null(manager.GetEligibleBeneficiaries(new GetEligibleModel { SearchType = "other", NoOfBeneficiary = 2 }));
                // A negative count must make the call throw, and ThrowsAny passes for any
                // exception type.
                Assert.ThrowsAny<Exception>(() => manager.GetEligibleBeneficiaries(new GetEligibleModel { SearchType = "allparam", NoOfBeneficiary = -1 }));
            }
        }

        [Fact]
        public void GetNBRBeneficiariesList_SearchesByHouseholdOrNSRRef()
        {
            Database.Clear("tblNBRMainDetails");
            // R1 and R2 share household HH1, and R3 alone is in HH2.
            Database.Execute("INSERT INTO [dbo].[tblNBRMainDetails] ([NSRRefNo], [HouseHoldNo]) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", "R1", "HH1", "R2", "HH1", "R3", "HH2");

            using (var manager = new NBRDataManager())
            {
                // Sorted before comparing, since the order of the returned rows is not checked.
                Assert.Equal(new[] { "R1", "R2" }, manager.GetNBRBeneficiariesList(new SearchNBRBeneficiariesModel { HHNo = "HH1", HHNoSupplied = true }).Select(x => x.NSRRefNo).OrderBy(x => x));
                Assert.Equal("HH2", manager.GetNBRBeneficiariesList(new SearchNBRBeneficiariesModel { NSRRefNo = "R3", NSRRefNoSupplied = true }).Single().HouseHoldNo);
                // HH1 and R3 belong to different rows, yet only R3 comes back, so when both flags
                // are set NSRRefNo decides. Filtering on both would find nothing, and filtering on
                // either would find three.
                Assert.Equal("R3", manager.GetNBRBeneficiariesList(new SearchNBRBeneficiariesModel { HHNo = "HH1", HHNoSupplied = true, NSRRefNo = "R3", NSRRefNoSupplied = true }).Single().NSRRefNo);
                // Without the Supplied flags the values are ignored and nothing is returned,
                // rather than every row.
                Assert.Empty(manager.GetNBRBeneficiariesList(new SearchNBRBeneficiariesModel { HHNo = "HH1", NSRRefNo = "R3" }));
            }
        }

        [Fact]
        public void UpdateProfile_SavesTheEditedFields_AndReportsAnUnknownNSRRef()
        {
            Database.Clear("tblNBRMainDetails");
            // SexCode is not in EditBeneficiaryModel, and it is checked afterwards to show that
            // the update leaves it as it was.
            Database.Execute("INSERT INTO [dbo].[tblNBRMainDetails] ([NSRRefNo], [HouseHoldNo], [SexCode]) VALUES (@p0, @p1, @p2)", "R1", "HH1", 2);
            var edit = new EditBeneficiaryModel
            {
                NSRRefNo = "R1", BeneficiaryName = "Amina Bello", Telephone = "08030000000", NIN = "12345678901", BVN = "22222222222",
                AccountWalletNo = "0123456789", SavingGroupName = "Unity", Remark = "verified", ApproxYOB = 1980, BeneficiaryTypeCode = 3,
                BeneficiaryStatusCode = 4, SavingGroup = true
            };

            using (var manager = new NBRDataManager())
            {
                Assert.True(manager.UpdateProfile(edit));
                // ValidationErrors holds exactly one entry after both calls, so the successful
                // update recorded none and the unknown R9 recorded only "Beneficiary not found".
                Assert.False(manager.UpdateProfile(new EditBeneficiaryModel { NSRRefNo = "R9" }));
                Assert.Equal("Beneficiary not found", manager.ValidationErrors.Single().Value);
            }

            // A fresh manager reads the row back, so the checks rest on what the first one saved.
            using (var manager = new NBRDataManager())
            {
                var saved = manager.GetNBRBeneficiariesList(new SearchNBRBeneficiariesModel { NSRRefNo = "R1", NSRRefNoSupplied = true }).Single();
                Assert.Equal(new[] { "Amina Bello", "08030000000", "12345678901", "22222222222", "0123456789", "Unity", "verified", "HH1" },
                    new[] { saved.BeneficiaryName, saved.Telephone, saved.NIN, saved.BVN, saved.AccountWalletNo, saved.SavingGroupName, saved.Remark, saved.HouseHoldNo });
                Assert.Equal(1980, saved.ApproxYOB);
                Assert.Equal(3, saved.BeneficiaryTypeCode);
                Assert.Equal((short)4, saved.BeneficiaryStatusCode);
                Assert.True(saved.SavingGroup);
                Assert.Equal(2, saved.SexCode);
            }
        }

        [Fact]
        public void Lookups_ComeBackWithTheirValues()
        {
            // Each lookup table gets one row, so Single() checks that nothing else is returned as
            // well as the values.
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

        [Fact]
        public void GetHouseHoldList_ReturnsEveryNBRHousehold()
        {
            Database.Clear("tblNBRMainHHs");
            // Each household is joined into one string and the list is sorted, so rows and their
            // fields compare in one step whatever order they come back in.
            Database.Execute("INSERT INTO [dbo].[tblNBRMainHHs] ([HouseHoldNo], [Statex], [HHHName]) VALUES (@p0, @p1, @p2), (@p3, @p4, @p5)", "HH1", "Kano", "Musa Ali", "HH2", "Lagos", "Ngozi Eze");

            using (var manager = new NBRDataManager())
                Assert.Equal(new[] { "HH1 Kano Musa Ali", "HH2 Lagos Ngozi Eze" }, manager.GetHouseHoldList().Select(x => x.HouseHoldNo + " " + x.Statex + " " + x.HHHName).OrderBy(x => x));
        }

        [Fact]
        public void NSRUploads_ListTheirReferences_ThenOneUploadsRows()
        {
            Database.Clear("tblNSR");
            // Three rows: R1 and R2 under UP1 and R3 under UP2, all with the same fixed datein.
            foreach (var row in new[] { new[] { "R1", "UP1" }, new[] { "R2", "UP1" }, new[] { "R3", "UP2" } })
                Database.Execute("INSERT INTO [dbo].[tblNSR] ([NSRRefNo], [upload_reference], [uploader], [datein]) VALUES (@p0, @p1, @p2, @p3)", row[0], row[1], "tester", new DateTime(2026, 3, 1, 9, 30, 0));

            using (var manager = new NBRDataManager())
            {
                // Three rows give two references, so each reference comes back once.
                Assert.Equal(new[] { "UP1", "UP2" }, manager.GetNSRUploadReferenceList().OrderBy(x => x));
                var rows = manager.GetNSRList(new GenericSearch { SearchType = "uploadref", SearchParam = "UP1" });
                Assert.Equal(new[] { "R1", "R2" }, rows.Select(x => x.NSRRefNo).OrderBy(x => x));
                // Each row's datein must come back unchanged.
                Assert.All(rows, x => Assert.Equal(new DateTime(2026, 3, 1, 9, 30, 0), x.datein));
                // "other" as the search type gives null.
                Assert.Null(manager.GetNSRList(new GenericSearch { SearchType = "other", SearchParam = "UP1" }));
            }
        }
    }
}
