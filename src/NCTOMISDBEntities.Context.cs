/*
 * Entity Framework context for the NCTOMISDB database, with one DbSet for each mapped table; the
 * data managers query these sets through LINQ. The mapping comes from the model metadata named in
 * the connection string, not from Code First conventions. Sets prefixed lk hold code-and-name
 * lookups, and sets prefixed tbl hold households, beneficiaries, payments, grievances, compliance
 * uploads, staff and user records.
 */
namespace IxbeLor.Contexts
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class NCTOMISDBEntities : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework read the NCTOMISDBEntities entry from the
        /// application configuration and fail if it is missing, rather than treating the text as a
        /// database name.
        /// </summary>
        public NCTOMISDBEntities()
            : base("name=NCTOMISDBEntities")
        {
        }
    
        /// <summary>
        /// Throwing here stops Entity Framework from building a model by Code First conventions. If
        /// the context is ever given a connection string without the model metadata, model creation
        /// fails at once instead of producing a wrong mapping.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The sets are virtual, so test doubles or proxies can override them. Each property name
        /// is what queries use, such as _db.lkPSPs.
        /// </summary>
        public virtual DbSet<lkBeneficiaryStatu> lkBeneficiaryStatus { get; set; }
        public virtual DbSet<lkBeneficiaryType> lkBeneficiaryTypes { get; set; }
        public virtual DbSet<lkCookingType> lkCookingTypes { get; set; }
        public virtual DbSet<lkCoRespType> lkCoRespTypes { get; set; }
        public virtual DbSet<lkCountry> lkCountries { get; set; }
        public virtual DbSet<lkDepartment> lkDepartments { get; set; }
        public virtual DbSet<lkDisablityType> lkDisablityTypes { get; set; }
        public virtual DbSet<lkDwellingType> lkDwellingTypes { get; set; }
        public virtual DbSet<lkEducationalQualification> lkEducationalQualifications { get; set; }
        public virtual DbSet<lkEngagementType> lkEngagementTypes { get; set; }
        public virtual DbSet<lkFloorType> lkFloorTypes { get; set; }
        public virtual DbSet<lkGRMCategory> lkGRMCategories { get; set; }
        public virtual DbSet<lkGRMComplainMode> lkGRMComplainModes { get; set; }
        public virtual DbSet<lkGRMStatu> lkGRMStatus { get; set; }
        public virtual DbSet<lkLGA> lkLGAs { get; set; }
        public virtual DbSet<lkLightType> lkLightTypes { get; set; }
        public virtual DbSet<lkMaritalStatu> lkMaritalStatus { get; set; }
        /// <summary>
        /// PaymentDataMgr.GetPaymentPeriodList reads lkPaymentPeriods in full, and PSPDataMgr reads
        /// lkPSPs and lkPSPsAgents.
        /// </summary>
        public virtual DbSet<lkPaymentPeriod> lkPaymentPeriods { get; set; }
        public virtual DbSet<lkProximityToHealthCare> lkProximityToHealthCares { get; set; }
        public virtual DbSet<lkPSP> lkPSPs { get; set; }
        public virtual DbSet<lkPSPsAgent> lkPSPsAgents { get; set; }
        public virtual DbSet<lkPSPsContactPerson> lkPSPsContactPersons { get; set; }
        public virtual DbSet<lkPSPType> lkPSPTypes { get; set; }
        public virtual DbSet<lkRelationshipType> lkRelationshipTypes { get; set; }
        public virtual DbSet<lkRoofType> lkRoofTypes { get; set; }
        public virtual DbSet<lkRuralUrban> lkRuralUrbans { get; set; }
        public virtual DbSet<lkSchoolGrade> lkSchoolGrades { get; set; }
        public virtual DbSet<lkSex> lkSexes { get; set; }
        public virtual DbSet<lkState> lkStates { get; set; }
        public virtual DbSet<lkToiletType> lkToiletTypes { get; set; }
        public virtual DbSet<lkUploadException> lkUploadExceptions { get; set; }
        public virtual DbSet<lkWaterSourceType> lkWaterSourceTypes { get; set; }
        public virtual DbSet<lkWorkType> lkWorkTypes { get; set; }
        public virtual DbSet<lkZone> lkZones { get; set; }
        /// <summary>
        /// sysdiagrams maps SQL Server's diagram storage table, not program data.
        /// </summary>
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<tblCoRespCompliance> tblCoRespCompliances { get; set; }
        public virtual DbSet<tblCoRespSelection> tblCoRespSelections { get; set; }
        public virtual DbSet<tblGrievance> tblGrievances { get; set; }
        public virtual DbSet<tblGRMMain> tblGRMMains { get; set; }
        public virtual DbSet<tblLifeSkillsTrainingCompliance> tblLifeSkillsTrainingCompliances { get; set; }
        public virtual DbSet<tblNBRMainDetail> tblNBRMainDetails { get; set; }
        /// <summary>
        /// PaymentDataMgr.GetBeneficiaries filters tblNBRMainHHs by state.
        /// </summary>
        public virtual DbSet<tblNBRMainHH> tblNBRMainHHs { get; set; }
        public virtual DbSet<tblNBRTopUpCompliance> tblNBRTopUpCompliances { get; set; }
        public virtual DbSet<tblNBRTopUpDetail> tblNBRTopUpDetails { get; set; }
        public virtual DbSet<tblNSR> tblNSRs { get; set; }
        public virtual DbSet<tblNSR_BKUP> tblNSR_BKUP { get; set; }
        public virtual DbSet<tblNSRMainDetail> tblNSRMainDetails { get; set; }
        public virtual DbSet<tblNSRMainDetails_BKUP> tblNSRMainDetails_BKUP { get; set; }
        public virtual DbSet<tblNSRMainHH> tblNSRMainHHs { get; set; }
        public virtual DbSet<tblNSRMainHHs_BKUP> tblNSRMainHHs_BKUP { get; set; }
        public virtual DbSet<tblPaymentBeneficiary> tblPaymentBeneficiaries { get; set; }
        public virtual DbSet<tblPayment> tblPayments { get; set; }
        /// <summary>
        /// PaymentDataMgr reads pending rows from tblPaymentSchedules and saves approvals back to
        /// it.
        /// </summary>
        public virtual DbSet<tblPaymentSchedule> tblPaymentSchedules { get; set; }
        public virtual DbSet<tblPaymentSchedule_HST> tblPaymentSchedule_HST { get; set; }
        public virtual DbSet<tblPSPState> tblPSPStates { get; set; }
        public virtual DbSet<tblUser> tblUsers { get; set; }
        public virtual DbSet<tblNBRTopUpPayment> tblNBRTopUpPayments { get; set; }
        public virtual DbSet<tblNSR_TEMP> tblNSR_TEMP { get; set; }
        public virtual DbSet<tblStaffCoursesAttended> tblStaffCoursesAttendeds { get; set; }
        public virtual DbSet<tblStaffEmploymentRecord> tblStaffEmploymentRecords { get; set; }
        public virtual DbSet<tblStaffInfo> tblStaffInfoes { get; set; }
        public virtual DbSet<tblStaffSchoolsAttended> tblStaffSchoolsAttendeds { get; set; }
        public virtual DbSet<tblUserLogin> tblUserLogins { get; set; }
    }
}
