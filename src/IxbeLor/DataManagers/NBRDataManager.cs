/*
 * Loads household-survey spreadsheets into SQL Server and serves read queries, plus one profile
 * update, through the context inherited from CommonManager. UploadNSRData saves the upload to disk
 * and reads Sheet1 over OLE DB into a DataTable. It stamps every row with the batch reference, the
 * uploader and the time, then bulk-copies the rows into tblNSR_TEMP over its own SqlConnection.
 * Three SQL steps follow in a fixed order: they move the batch into tblNSR, then add households
 * and member rows from tblNSR that their target tables lack. Methods that report through
 * ValidationErrors clear it first and return true when it stays empty.
 */
using IxbeLor.Contexts;
using NCTOMISModels.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Data;

namespace IxbeLor.DataManagers
{
    /// <summary>
    /// Every method except UploadNSRData goes through _db. UploadNSRData opens a separate
    /// SqlConnection built from app settings, so its writes happen outside the entity context.
    /// </summary>
    public class NBRDataManager : CommonManager
    {
        /// <summary>
        /// Calling base.Init is what creates ValidationErrors and _db for this manager.
        /// </summary>
        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Returns 0 for every input; neither parameter is read.
        /// </summary>
        private int GetException(string hhno, string nsrrefno)
        {
            int code = 0;

            return code;
        }

        /// <summary>
        /// Returns false only when the content type is not one of the two Excel MIME types. File,
        /// sheet and database errors are rethrown and not added to ValidationErrors.
        /// model.Upload_reference is the value that later steps use to pick this batch out of
        /// tblNSR_TEMP.
        /// </summary>
        public bool UploadNSRData(UploadFileModel model)
        {
            ValidationErrors.Clear();
            // Stays empty until SaveAs has returned, so the finally block deletes only a file that
            // was actually written.
            string filePath = string.Empty;
            try
            {
                List<string> exceptions = new List<string>();


                // The content type is the one the client sent; the file extension is checked
                // separately below to pick the connection string.
                if (model.File.ContentType == "application/vnd.ms-excel" ||
                    model.File.ContentType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet")
                {
                    // The file is saved in a fixed folder under its client-supplied name behind a new
                    // GUID, so uploads with the same name never share a file.
                    string filename = Guid.NewGuid().ToString("N") + Path.GetFileName(model.File.FileName);
                    // Nothing here creates this folder, so it must already exist for SaveAs to
                    // work.
                    string targetpath = @"C:\NCTOMISUploads\";
                    model.File.SaveAs(targetpath + filename);
                    filePath = targetpath + filename;
                    string pathToExcelFile = "";

                    // A name ending in .xls gets an Excel 8.0 string, and one ending in .xlsx gets
                    // an Excel 12.0 Xml string. In the .xlsx string, HDR=YES makes the first row
                    // the column names and IMEX=1 reads mixed columns as text. Any other extension
                    // leaves pathToExcelFile empty, with no connection for the sheet read.
                    if (filename.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                        pathToExcelFile = string.Format("Provider=Microsoft.Jet.OLEDB.4.0; data source={0}; Extended Properties=Excel 8.0;", filePath);
                    else if (filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                        pathToExcelFile = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\";", filePath);

                    // A single timestamp is taken so that every row in the batch carries the same
                    // datein.
                    DateTime dateuploaded = DateTime.Now;
                    // Server, database and SQL login all come from the datasource, db, username
                    // and password app settings.
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                    builder.DataSource = ConfigurationManager.AppSettings["datasource"];
                    builder.InitialCatalog = ConfigurationManager.AppSettings["db"]; 
                    builder.UserID = ConfigurationManager.AppSettings["username"];
                    builder.Password = ConfigurationManager.AppSettings["password"];

                    using (SqlConnection Econn = new SqlConnection(builder.ConnectionString))
                    {
                        // The connection is opened once here; the bulk copy and all three
                        // SqlCommands below reuse it.
                        Econn.Open();
                        // Reads every row of the sheet named Sheet1, so a workbook without a sheet
                        // of that name fails at Fill. The adapter opens and closes its own OLE DB
                        // connection inside Fill.
                        OleDbDataAdapter oledbAdapter = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", pathToExcelFile);
                      
                        DataSet ds = new DataSet();
                        oledbAdapter.Fill(ds, "tblNSR");
                        DataTable tblData = ds.Tables["tblNSR"];
                        
                        DataColumn ID = new DataColumn("id");
                        ID.DataType = System.Type.GetType("System.Int64");
                        ID.AllowDBNull = false;
                        ID.ColumnName = "id";
                        ID.AutoIncrement = true;

                        // No DefaultValue is set, so exception_code is DBNull in every loaded row.
                        DataColumn excption = new DataColumn("exception_code");
                        excption.DataType = System.Type.GetType("System.Int16");
                        excption.AllowDBNull = true;
                        excption.ColumnName = "exception_code";

                        DataColumn uploadref = new DataColumn("upload_reference");
                        uploadref.DataType = System.Type.GetType("System.String");
                        uploadref.AllowDBNull = false;
                        uploadref.ColumnName = "upload_reference";
                        uploadref.MaxLength = 50;
                        // Because the column is added to a table that already holds the sheet
                        // rows, each existing row takes this DefaultValue. That is how every row
                        // gets the batch reference; uploader and datein work the same way.
                        uploadref.DefaultValue = model.Upload_reference;


                        DataColumn uploader = new DataColumn("uploader");
                        uploader.DataType = System.Type.GetType("System.String");
                        uploader.AllowDBNull = false;
                        uploader.ColumnName = "uploader";
                        uploader.MaxLength = 50;
                        uploader.DefaultValue = model.Uploader;


                        DataColumn datein = new DataColumn("datein");
                        datein.DataType = System.Type.GetType("System.DateTime");
                        datein.AllowDBNull = false;
                        datein.ColumnName = "datein";
                        datein.DefaultValue = dateuploaded;
                        
                        // These columns are appended after the sheet's own columns. SqlBulkCopy
                        // without ColumnMappings matches columns by position, so tblNSR_TEMP must
                        // list the sheet columns in the same order, followed by exception_code,
                        // upload_reference, uploader and datein.
                        tblData.Columns.Add(excption);
                        tblData.Columns.Add(uploadref);
                        tblData.Columns.Add(uploader);
                        tblData.Columns.Add(datein);

                        #region Bulk Copy 


                        // The bulk copy runs on Econn with default options and no transaction, so
                        // it writes into tblNSR_TEMP directly.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(Econn))
                        {
                            bulkCopy.DestinationTableName = "tblNSR_TEMP";


                            bulkCopy.WriteToServer(tblData);
                            bulkCopy.Close();
                        }


                      // This copies only this batch's rows from tblNSR_TEMP, by upload_reference, and
                      // then removes them there, so a later upload does not copy them again. No check
                      // skips rows already in tblNSR.
                      SqlCommand cmdPreInsert = new SqlCommand
                        {
                            Connection = Econn,
                            CommandText = "insert into tblNSR ([NSRRefNo],[Zonex],[Statex],[LGA],[Ward],[Community],[UrbanRural],[HouseholdNo],[Mno],[HHH_Surname],[HHH_Firstname],[HHH_Othername],[Member_Name],[SexCode],[RelationshipCode],[Relationship_Other],[ApproxYOB],[Age],[BirthCertificate],[MaritalStatusCode],[A7maritalstatus_Other],[HasTelephone],[HHH_TelephoneNo],[WorkedonHHFarm],[WorkedForSomebody],[WorkedOnOwnBusiness],[WorkTypeCode],[WorkTypeOther],[QualificationCode],[QualificationOther],[CurrentlyEnrolledInSchl],[SchoolGradeCode],[SchoolGradeOther],[HowfarSchoolEnrolled],[PregnantLactating],[BenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacilityOther],[ProximityToHealthCareCode],[ChronicallyIll],[Disability],[DisablityTypeCode],[DisablityTypeOther],[Cooperative],[ReligiousGroup],[BusinessGroup],[Agegroup],[OthersSocialNetwork],[Member_TelephoneNo],[PhoneNo],[HHAddress],[InterviewDate],[HHCount],[HHItem],[HHAsset],[Radio],[Touchlight],[Kerosenestove],[Television],[MobilePhone],[LandPhone],[HouseCurrent],[HouseElsewhere],[LandForHousing],[Farmland],[Bird],[Goat],[Cattle],[Bicycle],[Motocycle],[Car],[Canoe],[Boat],[Video_DVD],[Generator],[Iron_Electric],[Iron_Charcoal],[Fan],[Air_Conditioner],[Refrigerator],[Freezer],[Sofa],[Tablex],[Hifi],[Mattress],[Bed],[Computer],[Wash_Machine],[Radio_Num],[Touchlight_Num],[Kerosenestove_Num],[Television_Num],[Mobilephone_Num],[Landphone_Num],[Housecurrent_Num],[Houseelsewhere_Num],[Landforhousing_Num],[Farmland_Num],[Bird_num],[Goat_num],[Cattle_num],[Bicycle_Num],[Motocycle_Num],[Car_Num],[Canoe_Num],[Boat_Num],[Video_Dvdn],[Generator_Num],[Iron_Electricn],[Iron_Charcoaln],[Fan_Num],[Air_Conditionern],[Refrigerator_Num],[Freezer_Num],[Sofan],[Tablen],[Hifi_Num],[Mattress_Num],[Bed_Num],[Computer_Num],[Wash_Machinen],[Hh_Living],[RoofingTypeCode],[RoofingTypeOther],[FloorTypeCode],[FloorTypeOther],[LightTypeCode],[LightType],[CookingTypeCode],[CookingTypeOther],[WaterSourceTypeCode],[WaterSourceType],[ToiletTypeCode],[ToiletType],[Devicetype_Dwelling],[Devicetype_Dwelling_Other],[consentee_num_room],[XXXkey],[PMT_SCORE],[Decile_CutOff],[exception_code],[upload_reference],[uploader],[datein])  SELECT [NSRRefNo],[Zonex],[Statex],[LGA],[Ward],[Community],[UrbanRural],[HouseholdNo],[Mno],[HHH_Surname],[HHH_Firstname],[HHH_Othername],[Member_Name],[SexCode],[RelationshipCode],[Relationship_Other],[ApproxYOB],[Age],[BirthCertificate],[MaritalStatusCode],[A7maritalstatus_Other],[HasTelephone],[HHH_TelephoneNo],[WorkedonHHFarm],[WorkedForSomebody],[WorkedOnOwnBusiness],[WorkTypeCode],[WorkTypeOther],[QualificationCode],[QualificationOther],[CurrentlyEnrolledInSchl],[SchoolGradeCode],[SchoolGradeOther],[HowfarSchoolEnrolled],[PregnantLactating],[BenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacilityOther],[ProximityToHealthCareCode],[ChronicallyIll],[Disability],[DisablityTypeCode],[DisablityTypeOther],[Cooperative],[ReligiousGroup],[BusinessGroup],[Agegroup],[OthersSocialNetwork],[Member_TelephoneNo],[PhoneNo],[HHAddress],[InterviewDate],[HHCount],[HHItem],[HHAsset],[Radio],[Touchlight],[Kerosenestove],[Television],[MobilePhone],[LandPhone],[HouseCurrent],[HouseElsewhere],[LandForHousing],[Farmland],[Bird],[Goat],[Cattle],[Bicycle],[Motocycle],[Car],[Canoe],[Boat],[Video_DVD],[Generator],[Iron_Electric],[Iron_Charcoal],[Fan],[Air_Conditioner],[Refrigerator],[Freezer],[Sofa],[Tablex],[Hifi],[Mattress],[Bed],[Computer],[Wash_Machine],[Radio_Num],[Touchlight_Num],[Kerosenestove_Num],[Television_Num],[Mobilephone_Num],[Landphone_Num],[Housecurrent_Num],[Houseelsewhere_Num],[Landforhousing_Num],[Farmland_Num],[Bird_num],[Goat_num],[Cattle_num],[Bicycle_Num],[Motocycle_Num],[Car_Num],[Canoe_Num],[Boat_Num],[Video_Dvdn],[Generator_Num],[Iron_Electricn],[Iron_Charcoaln],[Fan_Num],[Air_Conditionern],[Refrigerator_Num],[Freezer_Num],[Sofan],[Tablen],[Hifi_Num],[Mattress_Num],[Bed_Num],[Computer_Num],[Wash_Machinen],[Hh_Living],[RoofingTypeCode],[RoofingTypeOther],[FloorTypeCode],[FloorTypeOther],[LightTypeCode],[LightType],[CookingTypeCode],[CookingTypeOther],[WaterSourceTypeCode],[WaterSourceType],[ToiletTypeCode],[ToiletType],[Devicetype_Dwelling],[Devicetype_Dwelling_Other],[consentee_num_room],[XXXkey],[PMT_SCORE],[Decile_CutOff],[exception_code],[upload_reference],[uploader],[datein] FROM  [NCTOMISDB].[dbo].[tblNSR_TEMP] WHERE [upload_reference] = @upload_reference; DELETE FROM [NCTOMISDB].[dbo].[tblNSR_TEMP] WHERE [upload_reference] = @upload_reference"
                        };
                        // AddWithValue infers the SQL type from the string. If Upload_reference is
                        // null, the parameter is sent without a value and the command fails when
                        // it runs.
                        cmdPreInsert.Parameters.AddWithValue("@upload_reference", model.Upload_reference);

                        // Both statements run as one batch, in order: the insert first, then the
                        // delete. Nothing wraps the bulk copy and the three commands in a
                        // transaction, so a failure in a later step leaves the rows already moved
                        // into tblNSR.
                        cmdPreInsert.ExecuteNonQuery();

                        SqlCommand cmdInsertHH = new SqlCommand();

                        cmdInsertHH.Connection = Econn;
                        // Reads all of tblNSR, not only this batch, and adds households whose
                        // HouseholdNo is not yet in tblNSRMainHHs. DISTINCT covers every listed
                        // column. Five member rows with identical household fields become one row,
                        // but if one field differs between them, each distinct combination is
                        // inserted. Under SQL NOT IN semantics, a NULL HouseholdNo in
                        // tblNSRMainHHs makes the filter match nothing.
                        cmdInsertHH.CommandText = "INSERT INTO [tblNSRMainHHs] ([HouseholdNo],[Zonex],[Statex],[LGA],[Ward],[Community],[UrbanRural],[HHH_Surname],[HHH_Firstname],[HHH_Othername],[HHH_TelephoneNo],[HHAddress],[InterviewDate],[HHCount],[HHItem],[HHAsset],[Radio],[Touchlight],[Kerosenestove],[Television],[MobilePhone],[LandPhone],[HouseCurrent],[HouseElsewhere],[LandForHousing],[Farmland],[Bird],[Goat],[Cattle],[Bicycle],[Motocycle],[Car],[Canoe],[Boat],[Video_DVD],[Generator],[Iron_Electric],[Iron_Charcoal],[Fan],[Air_Conditioner],[Refrigerator],[Freezer],[Sofa],[Tablex],[Hifi],[Mattress],[Bed],[Computer],[Wash_Machine],[Radio_Num],[Touchlight_Num],[Kerosenestove_Num],[Television_Num],[Mobilephone_Num],[Landphone_Num],[Housecurrent_Num],[Houseelsewhere_Num],[Landforhousing_Num],[Farmland_Num],[Bird_num],[Goat_num],[Cattle_num],[Bicycle_Num],[Motocycle_Num],[Car_Num],[Canoe_Num],[Boat_Num],[Video_Dvdn],[Generator_Num],[Iron_Electricn],[Iron_Charcoaln],[Fan_Num],[Air_Conditionern],[Refrigerator_Num],[Freezer_Num],[Sofan],[Tablen],[Hifi_Num],[Mattress_Num],[Bed_Num],[Computer_Num],[Wash_Machinen],[Hh_Living],[RoofingTypeCode],[RoofingTypeOther],[FloorTypeCode],[FloorTypeOther],[LightTypeCode],[LightType],[CookingTypeCode],[CookingTypeOther],[WaterSourceTypeCode],[WaterSourceType],[ToiletTypeCode],[ToiletType],[Devicetype_Dwelling],[Devicetype_Dwelling_Other],[PMT_SCORE],[Decile_CutOff]) select distinct [HouseholdNo],[Zonex],[Statex],[LGA],[Ward],[Community],[UrbanRural],[HHH_Surname],[HHH_Firstname],[HHH_Othername],[HHH_TelephoneNo],[HHAddress],[InterviewDate],[HHCount],[HHItem],[HHAsset],[Radio],[Touchlight],[Kerosenestove],[Television],[MobilePhone],[LandPhone],[HouseCurrent],[HouseElsewhere],[LandForHousing],[Farmland],[Bird],[Goat],[Cattle],[Bicycle],[Motocycle],[Car],[Canoe],[Boat],[Video_DVD],[Generator],[Iron_Electric],[Iron_Charcoal],[Fan],[Air_Conditioner],[Refrigerator],[Freezer],[Sofa],[Tablex],[Hifi],[Mattress],[Bed],[Computer],[Wash_Machine],[Radio_Num],[Touchlight_Num],[Kerosenestove_Num],[Television_Num],[Mobilephone_Num],[Landphone_Num],[Housecurrent_Num],[Houseelsewhere_Num],[Landforhousing_Num],[Farmland_Num],[Bird_num],[Goat_num],[Cattle_num],[Bicycle_Num],[Motocycle_Num],[Car_Num],[Canoe_Num],[Boat_Num],[Video_Dvdn],[Generator_Num],[Iron_Electricn],[Iron_Charcoaln],[Fan_Num],[Air_Conditionern],[Refrigerator_Num],[Freezer_Num],[Sofan],[Tablen],[Hifi_Num],[Mattress_Num],[Bed_Num],[Computer_Num],[Wash_Machinen],[Hh_Living],[RoofingTypeCode],[RoofingTypeOther],[FloorTypeCode],[FloorTypeOther],[LightTypeCode],[LightType],[CookingTypeCode],[CookingTypeOther],[WaterSourceTypeCode],[WaterSourceType],[ToiletTypeCode],[ToiletType],[Devicetype_Dwelling],[Devicetype_Dwelling_Other],[PMT_SCORE],[Decile_CutOff] from tblNSR WHERE [HouseholdNo] NOT IN (SELECT [HouseholdNo] FROM [tblNSRMainHHs])";

                        // This runs after the move into tblNSR, so the new batch's households are
                        // included.
                        cmdInsertHH.ExecuteNonQuery();

                        SqlCommand cmdMaindetail = new SqlCommand();
                        // Adds member rows whose NSRRefNo is not yet in tblNSRMainDetails, again
                        // scanning all of tblNSR. There is no DISTINCT here, so two new tblNSR
                        // rows with the same NSRRefNo are both inserted. A NULL NSRRefNo already
                        // in the target stops every insert, as with the household step.
                        cmdMaindetail.CommandText = "INSERT INTO [tblNSRMainDetails] ([NSRRefNo],[HouseHoldNo],[Member_Name],[SexCode],[RelationshipCode],[Relationship_Other],[ApproxYOB],[BirthCertificate],[MaritalStatusCode],[A7maritalstatus_Other],[HasTelephone],[WorkedonHHFarm],[WorkedForSomebody],[WorkedOnOwnBusiness],[WorkTypeCode],[WorkTypeOther],[QualificationCode],[QualificationOther],[CurrentlyEnrolledInSchl],[SchoolGradeCode],[SchoolGradeOther],[HowfarSchoolEnrolled],[PregnantLactating],[BenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacilityOther],[ProximityToHealthCareCode],[ChronicallyIll],[Disability],[DisablityTypeCode],[DisablityTypeOther],[Cooperative],[ReligiousGroup],[BusinessGroup],[Agegroup],[OthersSocialNetwork],[Member_TelephoneNo]) select [NSRRefNo],[HouseHoldNo],[Member_Name],[SexCode],[RelationshipCode],[Relationship_Other],[ApproxYOB],[BirthCertificate],[MaritalStatusCode],[A7maritalstatus_Other],[HasTelephone],[WorkedonHHFarm],[WorkedForSomebody],[WorkedOnOwnBusiness],[WorkTypeCode],[WorkTypeOther],[QualificationCode],[QualificationOther],[CurrentlyEnrolledInSchl],[SchoolGradeCode],[SchoolGradeOther],[HowfarSchoolEnrolled],[PregnantLactating],[BenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacility],[WhyNotBenefitFromHealtcareFacilityOther],[ProximityToHealthCareCode],[ChronicallyIll],[Disability],[DisablityTypeCode],[DisablityTypeOther],[Cooperative],[ReligiousGroup],[BusinessGroup],[Agegroup],[OthersSocialNetwork],[Member_TelephoneNo] from tblNSR WHERE [NSRRefNo] NOT IN (SELECT [NSRRefNo] FROM [tblNSRMainDetails])";
                        cmdMaindetail.Connection = Econn;

                        cmdMaindetail.ExecuteNonQuery();
                        #endregion


                    }
                }
                else
                    ValidationErrors.Add(new KeyValuePair<string, string>("", "Invalid file format"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally {
                // Runs on success and on failure alike, removing the saved upload. The checks skip
                // the delete when the save never happened.
                if(!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            return ValidationErrors.Count == 0;
        }

        public List<lkState> GetStates()
        {
            List<lkState> model = null;
            try
            {
                // Loads the whole state lookup table with no filter.
                model = _db.lkStates.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return model;

        }

        /// <summary>
        /// Fills the caller's model in place with five separate COUNT queries. BeneficiaryCount and
        /// the two sex counts come from tblNBRMainDetails, HouseHoldCount from tblNBRMainHHs, and
        /// TotalNSRData from tblNSRs. For example, with 10 detail rows, 4 of SexCode 2, 5 of
        /// SexCode 1 and 1 of neither, the counts are 10, 4 and 5.
        /// </summary>
        public void GetDashboardData(DashboardModel model)
        {
           
            try
            {
                model.BeneficiaryCount = _db.tblNBRMainDetails.Count();
                model.FemaleBeneficiaryCount = _db.tblNBRMainDetails.Where(x => x.SexCode == 2).Count();
                model.HouseHoldCount = _db.tblNBRMainHHs.Count();
                model.MaleBeneficiaryCount = _db.tblNBRMainDetails.Where(x => x.SexCode == 1).Count();
                model.TotalNSRData = _db.tblNSRs.Count();

               

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Only SearchType "allparam" runs a query; any other value returns null. Households are
        /// sorted by Decile_CutOff ascending, and SQL Server places NULLs first. NoOfBeneficiary of
        /// 3 then yields the three lowest, with ties in no fixed order.
        /// </summary>
        public List<tblNSRMainHH> GetEligibleBeneficiaries(GetEligibleModel model)
        {
            List<tblNSRMainHH> result = null;
            try
            {
                if(model.SearchType == "allparam")
                {
                   result = _db.tblNSRMainHHs.OrderBy(x => x.Decile_CutOff).Take(model.NoOfBeneficiary).ToList();
                }
               
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;


        }

        /// <summary>
        /// When both flags are set, the NSRRefNo query runs second and replaces the household
        /// result. When neither is set, the result is an empty list, not null.
        /// </summary>
        public List<tblNBRMainDetail>GetNBRBeneficiariesList(SearchNBRBeneficiariesModel model)
        {
            List<tblNBRMainDetail> result = new List<tblNBRMainDetail>();
            try
            {
                if (model.HHNoSupplied)
                {
                    result = _db.tblNBRMainDetails.Where(x => x.HouseHoldNo == model.HHNo).ToList();
                }
                if (model.NSRRefNoSupplied)
                {
                    result = _db.tblNBRMainDetails.Where(x => x.NSRRefNo == model.NSRRefNo).ToList();   
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;


        }
        
        /// <summary>
        /// Copies editable fields from the model onto the stored member row matched by NSRRefNo and
        /// saves through _db.
        /// </summary>
        public bool UpdateProfile(EditBeneficiaryModel beneficiaryModel)
        {
            this.ValidationErrors.Clear();
            try
            {

                // SingleOrDefault throws if more than one row shares the NSRRefNo. No match gives
                // null, which is reported as a validation error.
                var benefromdb = _db.tblNBRMainDetails.SingleOrDefault(x => x.NSRRefNo == beneficiaryModel.NSRRefNo);
                if (benefromdb == null)
                {
                    ValidationErrors.Add(new KeyValuePair<string, string>("", "Beneficiary not found"));
                    return false;
                }

                // These eleven fields are copied as given, nulls included. Every other column
                // keeps its stored value.
                benefromdb.AccountWalletNo = beneficiaryModel.AccountWalletNo;
                benefromdb.ApproxYOB = beneficiaryModel.ApproxYOB;
                benefromdb.BeneficiaryName = beneficiaryModel.BeneficiaryName;
                benefromdb.BeneficiaryStatusCode = beneficiaryModel.BeneficiaryStatusCode;
                benefromdb.BeneficiaryTypeCode = beneficiaryModel.BeneficiaryTypeCode;
                benefromdb.BVN = beneficiaryModel.BVN;
                benefromdb.NIN = beneficiaryModel.NIN;
                benefromdb.Remark = beneficiaryModel.Remark;
                benefromdb.SavingGroup = beneficiaryModel.SavingGroup;
                benefromdb.SavingGroupName = beneficiaryModel.SavingGroupName;
                benefromdb.Telephone = beneficiaryModel.Telephone;
                
                // The entity is already tracked by _db. Marking it Modified flags every property,
                // so the UPDATE writes all columns, not only the changed ones.
                _db.Entry(benefromdb).State = System.Data.Entity.EntityState.Modified;
                _db.SaveChanges();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Only reached after a successful save, when nothing has been added since the list was
            // cleared, so it yields true here.
            return ValidationErrors.Count == 0;
        }

        /// <summary>
        /// Loads the whole beneficiary-type lookup table.
        /// </summary>
        public List<lkBeneficiaryType> GetBeneficiaryType()
        {
            try
            {
                return _db.lkBeneficiaryTypes.ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Loads the whole beneficiary-status lookup table.
        /// </summary>
        public List<lkBeneficiaryStatu>GetGetBeneficiaryStatus()
        {
            try
            {
                return _db.lkBeneficiaryStatus.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the whole sex lookup table.
        /// </summary>
        public List<lkSex> GetGenderLookup()
        {
            try
            {
                return _db.lkSexes.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads every tblNBRMainHHs row into memory, with no filter or paging.
        /// </summary>
        public List<tblNBRMainHH> GetHouseHoldList()
        {
            List<tblNBRMainHH> result = null;
            try
            {
                result = _db.tblNBRMainHHs.ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public List<string> GetNSRUploadReferenceList()
        {
            List<string> model = new List<string>();
            try
            {
                // Gives each upload_reference in tblNSR once; an empty table gives an empty list.
                model = _db.tblNSRs.Select(x => x.upload_reference).Distinct().ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return model;
        }

        /// <summary>
        /// Only SearchType "uploadref" runs a query; any other value returns null. SearchParam must
        /// equal the reference exactly, so partial references match nothing.
        /// </summary>
        public List<tblNSR> GetNSRList(GenericSearch search)
        {

            List<tblNSR> model = null;
            try
            {
                if(search.SearchType == "uploadref")
                {
                    model = _db.tblNSRs.Where(x => x.upload_reference == search.SearchParam).ToList();
                }

               
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return model;
        }
    }
}
