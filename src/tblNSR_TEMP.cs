/*
 * Holds one record in the same shape as tblNSR_BKUP, but with nearly every field typed as string,
 * including codes, flags, telephone numbers and counts. A row can therefore hold raw text,
 * including empty or non-numeric values, that has not yet been checked. Only InterviewDate,
 * PMT_SCORE, Decile_CutOff and datein are typed otherwise. Four extra properties, exception_code,
 * upload_reference, uploader and datein, have no counterpart in tblNSR_BKUP. The class has no
 * behaviour and is partial, so other declarations may add members.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblNSR_TEMP
    {
        public string NSRRefNo { get; set; }
        public string Zonex { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        /// <summary>
        /// A string here but Nullable&lt;double&gt; in tblNSR_BKUP, so a value such as "1" must be
        /// parsed, and empty or non-numeric text needs a decision before copying.
        /// </summary>
        public string UrbanRural { get; set; }
        public string HouseholdNo { get; set; }
        public string Mno { get; set; }
        public string HHH_Surname { get; set; }
        public string HHH_Firstname { get; set; }
        public string HHH_Othername { get; set; }
        public string Member_Name { get; set; }
        public string SexCode { get; set; }
        public string RelationshipCode { get; set; }
        public string Relationship_Other { get; set; }
        public string ApproxYOB { get; set; }
        public string Age { get; set; }
        public string BirthCertificate { get; set; }
        public string MaritalStatusCode { get; set; }
        public string A7maritalstatus_Other { get; set; }
        public string HasTelephone { get; set; }
        /// <summary>
        /// The telephone fields are strings here, so leading characters and formatting are kept as
        /// entered, unlike the double fields in tblNSR_BKUP.
        /// </summary>
        public string HHH_TelephoneNo { get; set; }
        public string WorkedonHHFarm { get; set; }
        public string WorkedForSomebody { get; set; }
        public string WorkedOnOwnBusiness { get; set; }
        public string WorkTypeCode { get; set; }
        public string WorkTypeOther { get; set; }
        public string QualificationCode { get; set; }
        public string QualificationOther { get; set; }
        public string CurrentlyEnrolledInSchl { get; set; }
        public string SchoolGradeCode { get; set; }
        public string SchoolGradeOther { get; set; }
        public string HowfarSchoolEnrolled { get; set; }
        public string PregnantLactating { get; set; }
        public string BenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacilityOther { get; set; }
        public string ProximityToHealthCareCode { get; set; }
        public string ChronicallyIll { get; set; }
        public string Disability { get; set; }
        /// <summary>
        /// Spelled DisablityTypeCode and DisablityTypeOther here, while tblNSR_BKUP uses
        /// DisablityTpeCode and DisablityTpeOther, so a name-based mapping will not pair these
        /// properties.
        /// </summary>
        public string DisablityTypeCode { get; set; }
        public string DisablityTypeOther { get; set; }
        public string Cooperative { get; set; }
        public string ReligiousGroup { get; set; }
        public string BusinessGroup { get; set; }
        public string Agegroup { get; set; }
        public string OthersSocialNetwork { get; set; }
        public string Member_TelephoneNo { get; set; }
        public string PhoneNo { get; set; }
        public string HHAddress { get; set; }
        /// <summary>
        /// One of only four non-string properties; its Nullable&lt;DateTime&gt; type matches
        /// tblNSR_BKUP.
        /// </summary>
        public Nullable<System.DateTime> InterviewDate { get; set; }
        public string HHCount { get; set; }
        public string HHItem { get; set; }
        public string HHAsset { get; set; }
        /// <summary>
        /// The asset flags are strings here, so "1", "yes" or empty are all storable. tblNSR_BKUP
        /// holds the same flags as Nullable&lt;double&gt;.
        /// </summary>
        public string Radio { get; set; }
        public string Touchlight { get; set; }
        public string Kerosenestove { get; set; }
        public string Television { get; set; }
        public string MobilePhone { get; set; }
        public string LandPhone { get; set; }
        public string HouseCurrent { get; set; }
        public string HouseElsewhere { get; set; }
        public string LandForHousing { get; set; }
        public string Farmland { get; set; }
        public string Bird { get; set; }
        public string Goat { get; set; }
        public string Cattle { get; set; }
        public string Bicycle { get; set; }
        public string Motocycle { get; set; }
        public string Car { get; set; }
        public string Canoe { get; set; }
        public string Boat { get; set; }
        public string Video_DVD { get; set; }
        public string Generator { get; set; }
        public string Iron_Electric { get; set; }
        public string Iron_Charcoal { get; set; }
        public string Fan { get; set; }
        public string Air_Conditioner { get; set; }
        public string Refrigerator { get; set; }
        public string Freezer { get; set; }
        public string Sofa { get; set; }
        public string Tablex { get; set; }
        public string Hifi { get; set; }
        public string Mattress { get; set; }
        public string Bed { get; set; }
        public string Computer { get; set; }
        public string Wash_Machine { get; set; }
        /// <summary>
        /// All counts are strings in this class, including the five that tblNSR_BKUP types as
        /// Nullable&lt;double&gt;. The n-suffixed names such as Video_Dvdn and Sofan match
        /// tblNSR_BKUP.
        /// </summary>
        public string Radio_Num { get; set; }
        public string Touchlight_Num { get; set; }
        public string Kerosenestove_Num { get; set; }
        public string Television_Num { get; set; }
        public string Mobilephone_Num { get; set; }
        public string Landphone_Num { get; set; }
        public string Housecurrent_Num { get; set; }
        public string Houseelsewhere_Num { get; set; }
        public string Landforhousing_Num { get; set; }
        public string Farmland_Num { get; set; }
        public string Bird_num { get; set; }
        public string Goat_num { get; set; }
        public string Cattle_num { get; set; }
        public string Bicycle_Num { get; set; }
        public string Motocycle_Num { get; set; }
        public string Car_Num { get; set; }
        public string Canoe_Num { get; set; }
        public string Boat_Num { get; set; }
        public string Video_Dvdn { get; set; }
        public string Generator_Num { get; set; }
        public string Iron_Electricn { get; set; }
        public string Iron_Charcoaln { get; set; }
        public string Fan_Num { get; set; }
        public string Air_Conditionern { get; set; }
        public string Refrigerator_Num { get; set; }
        public string Freezer_Num { get; set; }
        public string Sofan { get; set; }
        public string Tablen { get; set; }
        public string Hifi_Num { get; set; }
        public string Mattress_Num { get; set; }
        public string Bed_Num { get; set; }
        public string Computer_Num { get; set; }
        public string Wash_Machinen { get; set; }
        public string Hh_Living { get; set; }
        public string RoofingTypeCode { get; set; }
        public string RoofingTypeOther { get; set; }
        public string FloorTypeCode { get; set; }
        public string FloorTypeOther { get; set; }
        public string LightTypeCode { get; set; }
        public string LightType { get; set; }
        public string CookingTypeCode { get; set; }
        public string CookingTypeOther { get; set; }
        public string WaterSourceTypeCode { get; set; }
        public string WaterSourceType { get; set; }
        public string ToiletTypeCode { get; set; }
        public string ToiletType { get; set; }
        public string Devicetype_Dwelling { get; set; }
        public string Devicetype_Dwelling_Other { get; set; }
        public string consentee_num_room { get; set; }
        public string XXXkey { get; set; }
        /// <summary>
        /// PMT_SCORE and Decile_CutOff are Nullable&lt;decimal&gt; even here, so they carry typed
        /// values rather than text.
        /// </summary>
        public Nullable<decimal> PMT_SCORE { get; set; }
        public Nullable<decimal> Decile_CutOff { get; set; }
        /// <summary>
        /// exception_code, upload_reference and uploader are plain strings with no counterpart in
        /// tblNSR_BKUP; nothing here restricts their values.
        /// </summary>
        public string exception_code { get; set; }
        public string upload_reference { get; set; }
        public string uploader { get; set; }
        /// <summary>
        /// datein is a non-nullable DateTime, so a record built without setting it reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime datein { get; set; }
    }
}
