/*
 * Holds one person's answers with the field set of tblNSRMainDetail, but with no id and several
 * different types. Moving a row to or from that class therefore needs per-field conversion rather
 * than plain assignment.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public class tblNSRMainDetails_BKUP
    {
        public string NSRRefNo { get; set; }
        public string HouseHoldNo { get; set; }
        public string Member_Name { get; set; }
        public Nullable<short> SexCode { get; set; }
        public Nullable<short> RelationshipCode { get; set; }
        public string Relationship_Other { get; set; }
        public Nullable<int> ApproxYOB { get; set; }
        public Nullable<int> BirthCertificate { get; set; }
        /// <summary>
        /// MaritalStatusCode, HasTelephone, the three Worked fields and CurrentlyEnrolledInSchl are
        /// int? here but short? in tblNSRMainDetail. An unchecked cast of a value outside -32768 to
        /// 32767 wraps, so 40000 becomes -25536.
        /// </summary>
        public Nullable<int> MaritalStatusCode { get; set; }
        public string A7maritalstatus_Other { get; set; }
        public Nullable<int> HasTelephone { get; set; }
        public Nullable<int> WorkedonHHFarm { get; set; }
        public Nullable<int> WorkedForSomebody { get; set; }
        public Nullable<int> WorkedOnOwnBusiness { get; set; }
        public Nullable<short> WorkTypeCode { get; set; }
        public string WorkTypeOther { get; set; }
        public Nullable<short> QualificationCode { get; set; }
        public string QualificationOther { get; set; }
        public Nullable<int> CurrentlyEnrolledInSchl { get; set; }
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
        /// DisablityTpeCode and DisablityTpeOther lack the y of DisablityTypeCode. The code is also
        /// a string, so reaching the short? there needs short.TryParse, which fails on text that is
        /// not a whole number in range.
        /// </summary>
        public string DisablityTpeCode { get; set; }
        public string DisablityTpeOther { get; set; }
        public Nullable<short> Cooperative { get; set; }
        public Nullable<short> ReligiousGroup { get; set; }
        public Nullable<short> BusinessGroup { get; set; }
        public Nullable<short> Agegroup { get; set; }
        public string OthersSocialNetwork { get; set; }
        public string Member_TelephoneNo { get; set; }
    }
}
