/*
 * Holds one flat row that joins one person's answers to household answers, using plain get/set
 * properties with no behaviour, checks or defaults beyond those of each type. Most of its property
 * names and types repeat those of tblNSRMainHH and tblNSRMainDetail, so a row here lines up with
 * one row of each. It also carries fields that neither of those has: Mno, Age, PhoneNo,
 * consentee_num_room, XXXkey, exception_code, upload_reference, uploader and datein.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    /// <summary>
    /// Every value-type property except id and datein is Nullable, so an unanswered field can stay
    /// null instead of reading as zero. Strings also start as null, and id starts at 0 until one is
    /// assigned.
    /// </summary>
    public class tblNSR
    {
        public long id { get; set; }
        public string NSRRefNo { get; set; }
        /// <summary>
        /// Spelled HouseholdNo, as in the two household classes, while tblNSRMainDetail spells it
        /// HouseHoldNo. C# names are case sensitive, so copying properties by exact name pairs this
        /// field only with the household classes.
        /// </summary>
        public string HouseholdNo { get; set; }
        public string Zonex { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        public Nullable<short> UrbanRural { get; set; }
        public string HHH_Surname { get; set; }
        public string HHH_Firstname { get; set; }
        public string HHH_Othername { get; set; }
        public string Mno { get; set; }
        public string Member_Name { get; set; }
        public Nullable<short> SexCode { get; set; }
        public Nullable<short> RelationshipCode { get; set; }
        public string Relationship_Other { get; set; }
        public Nullable<int> ApproxYOB { get; set; }
        /// <summary>
        /// Age sits beside ApproxYOB and nothing here keeps the two consistent, so ApproxYOB 1980
        /// and Age 10 can both be stored on one row.
        /// </summary>
        public Nullable<int> Age { get; set; }
        public Nullable<int> BirthCertificate { get; set; }
        public Nullable<short> MaritalStatusCode { get; set; }
        public string A7maritalstatus_Other { get; set; }
        public Nullable<short> HasTelephone { get; set; }
        /// <summary>
        /// Telephone numbers are strings, which keeps leading zeros that a numeric type would drop;
        /// tblNSRMainHHs_BKUP holds this field as double?.
        /// </summary>
        public string HHH_TelephoneNo { get; set; }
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
        public Nullable<short> DisablityTypeCode { get; set; }
        public string DisablityTypeOther { get; set; }
        public Nullable<short> Cooperative { get; set; }
        public Nullable<short> ReligiousGroup { get; set; }
        public Nullable<short> BusinessGroup { get; set; }
        public Nullable<short> Agegroup { get; set; }
        public string OthersSocialNetwork { get; set; }
        public string Member_TelephoneNo { get; set; }
        public string PhoneNo { get; set; }
        public string HHAddress { get; set; }
        /// <summary>
        /// InterviewDate is nullable, unlike datein at the end, so a row can lack an interview date
        /// but never lacks a datein value.
        /// </summary>
        public Nullable<System.DateTime> InterviewDate { get; set; }
        public Nullable<int> HHCount { get; set; }
        public string HHItem { get; set; }
        public string HHAsset { get; set; }
        /// <summary>
        /// Each ownership property from Radio to Wash_Machine has a count property further down,
        /// such as Radio with Radio_Num. The two are independent properties, so nothing here keeps
        /// a flag and its count in step.
        /// </summary>
        public Nullable<short> Radio { get; set; }
        public Nullable<short> Touchlight { get; set; }
        public Nullable<short> Kerosenestove { get; set; }
        public Nullable<short> Television { get; set; }
        public Nullable<short> MobilePhone { get; set; }
        public Nullable<short> LandPhone { get; set; }
        public Nullable<short> HouseCurrent { get; set; }
        public Nullable<short> HouseElsewhere { get; set; }
        public Nullable<short> LandForHousing { get; set; }
        public Nullable<short> Farmland { get; set; }
        public Nullable<short> Bird { get; set; }
        public Nullable<short> Goat { get; set; }
        public Nullable<short> Cattle { get; set; }
        public Nullable<short> Bicycle { get; set; }
        public Nullable<short> Motocycle { get; set; }
        public Nullable<short> Car { get; set; }
        public Nullable<short> Canoe { get; set; }
        public Nullable<short> Boat { get; set; }
        public Nullable<short> Video_DVD { get; set; }
        public Nullable<short> Generator { get; set; }
        public Nullable<short> Iron_Electric { get; set; }
        public Nullable<short> Iron_Charcoal { get; set; }
        public Nullable<short> Fan { get; set; }
        public Nullable<short> Air_Conditioner { get; set; }
        public Nullable<short> Refrigerator { get; set; }
        public Nullable<short> Freezer { get; set; }
        public Nullable<short> Sofa { get; set; }
        public Nullable<short> Tablex { get; set; }
        public Nullable<short> Hifi { get; set; }
        public Nullable<short> Mattress { get; set; }
        public Nullable<short> Bed { get; set; }
        public Nullable<short> Computer { get; set; }
        public Nullable<short> Wash_Machine { get; set; }
        /// <summary>
        /// Count names are not uniform. Most end in _Num, but Bird_num, Goat_num and Cattle_num use
        /// _num, and Video_Dvdn, Iron_Electricn, Iron_Charcoaln, Air_Conditionern, Sofan, Tablen
        /// and Wash_Machinen end in n. Tablex also pairs with Tablen, so code that pairs flags with
        /// counts cannot build each name by adding one suffix.
        /// </summary>
        public Nullable<int> Radio_Num { get; set; }
        public Nullable<int> Touchlight_Num { get; set; }
        public Nullable<int> Kerosenestove_Num { get; set; }
        public Nullable<int> Television_Num { get; set; }
        public Nullable<int> Mobilephone_Num { get; set; }
        public Nullable<int> Landphone_Num { get; set; }
        public Nullable<int> Housecurrent_Num { get; set; }
        public Nullable<int> Houseelsewhere_Num { get; set; }
        public Nullable<int> Landforhousing_Num { get; set; }
        public Nullable<int> Farmland_Num { get; set; }
        public Nullable<int> Bird_num { get; set; }
        public Nullable<int> Goat_num { get; set; }
        public Nullable<int> Cattle_num { get; set; }
        public Nullable<int> Bicycle_Num { get; set; }
        public Nullable<int> Motocycle_Num { get; set; }
        public Nullable<int> Car_Num { get; set; }
        public Nullable<int> Canoe_Num { get; set; }
        public Nullable<int> Boat_Num { get; set; }
        public Nullable<int> Video_Dvdn { get; set; }
        public Nullable<int> Generator_Num { get; set; }
        public Nullable<int> Iron_Electricn { get; set; }
        public Nullable<int> Iron_Charcoaln { get; set; }
        public Nullable<int> Fan_Num { get; set; }
        public Nullable<int> Air_Conditionern { get; set; }
        public Nullable<int> Refrigerator_Num { get; set; }
        public Nullable<int> Freezer_Num { get; set; }
        public Nullable<int> Sofan { get; set; }
        public Nullable<int> Tablen { get; set; }
        public Nullable<int> Hifi_Num { get; set; }
        public Nullable<int> Mattress_Num { get; set; }
        public Nullable<int> Bed_Num { get; set; }
        public Nullable<int> Computer_Num { get; set; }
        public Nullable<int> Wash_Machinen { get; set; }
        /// <summary>
        /// Hh_Living is a string here but int? in tblNSRMainHH, so copying between them needs
        /// int.TryParse one way and ToString the other. Text that is not a whole number has no int
        /// form.
        /// </summary>
        public string Hh_Living { get; set; }
        /// <summary>
        /// Each TypeCode is followed by a string partner. Most partners end in Other, but
        /// LightType, WaterSourceType and ToiletType do not, so name-based pairing must list those
        /// three separately.
        /// </summary>
        public Nullable<short> RoofingTypeCode { get; set; }
        public string RoofingTypeOther { get; set; }
        public Nullable<short> FloorTypeCode { get; set; }
        public string FloorTypeOther { get; set; }
        public Nullable<short> LightTypeCode { get; set; }
        public string LightType { get; set; }
        public Nullable<short> CookingTypeCode { get; set; }
        public string CookingTypeOther { get; set; }
        public Nullable<short> WaterSourceTypeCode { get; set; }
        public string WaterSourceType { get; set; }
        public Nullable<short> ToiletTypeCode { get; set; }
        public string ToiletType { get; set; }
        public Nullable<short> Devicetype_Dwelling { get; set; }
        public string Devicetype_Dwelling_Other { get; set; }
        public Nullable<int> consentee_num_room { get; set; }
        public string XXXkey { get; set; }
        /// <summary>
        /// PMT_SCORE and Decile_CutOff are decimal? here and in both household classes, so they
        /// copy across by plain assignment with no rounding. Decimal keeps base-10 fractions such
        /// as 0.1 exact, which double does not.
        /// </summary>
        public Nullable<decimal> PMT_SCORE { get; set; }
        public Nullable<decimal> Decile_CutOff { get; set; }
        public Nullable<short> exception_code { get; set; }
        public string upload_reference { get; set; }
        public string uploader { get; set; }
        /// <summary>
        /// datein is a non-nullable DateTime, so an instance that is never given one carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime datein { get; set; }
    }
}
