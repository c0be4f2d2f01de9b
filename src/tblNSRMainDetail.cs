/*
 * Holds one person's answers as plain properties: identity fields; codes for sex, relationship,
 * marital status, work, schooling, health, disability and group membership; and a telephone
 * number. tblNSR carries these properties with the same types next to household fields, all under
 * the same names except HouseHoldNo. tblNSRMainDetails_BKUP keeps a similar set with several types
 * changed.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public class tblNSRMainDetail
    {
        /// <summary>
        /// id is a non-nullable long that starts at 0; tblNSRMainDetails_BKUP has no id at all.
        /// </summary>
        public long id { get; set; }
        public string NSRRefNo { get; set; }
        /// <summary>
        /// HouseHoldNo has a capital H here, unlike HouseholdNo in tblNSR and tblNSRMainHH, so
        /// exact name matching will not pair them.
        /// </summary>
        public string HouseHoldNo { get; set; }
        public string Member_Name { get; set; }
        public Nullable<short> SexCode { get; set; }
        public Nullable<short> RelationshipCode { get; set; }
        public string Relationship_Other { get; set; }
        public Nullable<int> ApproxYOB { get; set; }
        public Nullable<int> BirthCertificate { get; set; }
        public Nullable<short> MaritalStatusCode { get; set; }
        public string A7maritalstatus_Other { get; set; }
        public Nullable<short> HasTelephone { get; set; }
        public Nullable<short> WorkedonHHFarm { get; set; }
        public Nullable<short> WorkedForSomebody { get; set; }
        public Nullable<short> WorkedOnOwnBusiness { get; set; }
        public Nullable<short> WorkTypeCode { get; set; }
        public string WorkTypeOther { get; set; }
        public Nullable<short> QualificationCode { get; set; }
        public string QualificationOther { get; set; }
        public Nullable<short> CurrentlyEnrolledInSchl { get; set; }
        public Nullable<short> SchoolGradeCode { get; set; }
        public string SchoolGradeOther { get; set; }
        public string HowfarSchoolEnrolled { get; set; }
        public Nullable<short> PregnantLactating { get; set; }
        public Nullable<short> BenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacilityOther { get; set; }
        public Nullable<short> ProximityToHealthCareCode { get; set; }
        public Nullable<short> ChronicallyIll { get; set; }
        public Nullable<short> Disability { get; set; }
        /// <summary>
        /// DisablityTypeCode is short? here but appears as the string DisablityTpeCode in
        /// tblNSRMainDetails_BKUP, so the two differ in both spelling and type.
        /// </summary>
        public Nullable<short> DisablityTypeCode { get; set; }
        public string DisablityTypeOther { get; set; }
        public Nullable<short> Cooperative { get; set; }
        public Nullable<short> ReligiousGroup { get; set; }
        public Nullable<short> BusinessGroup { get; set; }
        public Nullable<short> Agegroup { get; set; }
        public string OthersSocialNetwork { get; set; }
        public string Member_TelephoneNo { get; set; }
    }
}
