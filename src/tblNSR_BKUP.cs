/*
 * Holds one record as a plain property bag with no behaviour. The properties cover location, a
 * member's personal and work details, assets, dwelling, and the PMT_SCORE and Decile_CutOff
 * values. Every property is a public auto-property, so callers may set values in any order and
 * nothing is checked or derived. Coded answers, asset flags and some counts are Nullable<double>,
 * so an unanswered field is null rather than zero, while free text and most counts are strings.
 * The class is partial, so other declarations may add members. Its property names match
 * tblNSR_TEMP's except for the Disablity pair.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblNSR_BKUP
    {
        public string NSRRefNo { get; set; }
        public string Zonex { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        /// <summary>
        /// Nullable&lt;double&gt; here, but a string in tblNSR_TEMP, so copying between the two
        /// classes needs a parse that decides what an empty or non-numeric string becomes.
        /// </summary>
        public Nullable<double> UrbanRural { get; set; }
        public string HouseholdNo { get; set; }
        public string Mno { get; set; }
        public string HHH_Surname { get; set; }
        public string HHH_Firstname { get; set; }
        public string HHH_Othername { get; set; }
        public string Member_Name { get; set; }
        public Nullable<double> SexCode { get; set; }
        public Nullable<double> RelationshipCode { get; set; }
        public string Relationship_Other { get; set; }
        public Nullable<double> ApproxYOB { get; set; }
        /// <summary>
        /// Age is stored as a string and is kept independently of ApproxYOB; nothing here computes
        /// one from the other or checks that they agree.
        /// </summary>
        public string Age { get; set; }
        public Nullable<double> BirthCertificate { get; set; }
        public Nullable<double> MaritalStatusCode { get; set; }
        public string A7maritalstatus_Other { get; set; }
        public Nullable<double> HasTelephone { get; set; }
        /// <summary>
        /// HHH_TelephoneNo, Member_TelephoneNo and PhoneNo are doubles here and strings in
        /// tblNSR_TEMP, so any conversion between the classes has to parse them.
        /// </summary>
        public Nullable<double> HHH_TelephoneNo { get; set; }
        public Nullable<double> WorkedonHHFarm { get; set; }
        public Nullable<double> WorkedForSomebody { get; set; }
        public Nullable<double> WorkedOnOwnBusiness { get; set; }
        public Nullable<double> WorkTypeCode { get; set; }
        public string WorkTypeOther { get; set; }
        public Nullable<double> QualificationCode { get; set; }
        public string QualificationOther { get; set; }
        public Nullable<double> CurrentlyEnrolledInSchl { get; set; }
        public string SchoolGradeCode { get; set; }
        public string SchoolGradeOther { get; set; }
        public string HowfarSchoolEnrolled { get; set; }
        public Nullable<double> PregnantLactating { get; set; }
        public Nullable<double> BenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacility { get; set; }
        public string WhyNotBenefitFromHealtcareFacilityOther { get; set; }
        public Nullable<double> ProximityToHealthCareCode { get; set; }
        public Nullable<double> ChronicallyIll { get; set; }
        public Nullable<double> Disability { get; set; }
        /// <summary>
        /// Spelled DisablityTpeCode and DisablityTpeOther here, while tblNSR_TEMP uses
        /// DisablityTypeCode and DisablityTypeOther, so a name-based mapping between the two
        /// classes will not pair these properties.
        /// </summary>
        public string DisablityTpeCode { get; set; }
        public string DisablityTpeOther { get; set; }
        public Nullable<double> Cooperative { get; set; }
        public Nullable<double> ReligiousGroup { get; set; }
        public Nullable<double> BusinessGroup { get; set; }
        public Nullable<double> Agegroup { get; set; }
        public string OthersSocialNetwork { get; set; }
        public Nullable<double> Member_TelephoneNo { get; set; }
        public Nullable<double> PhoneNo { get; set; }
        public string HHAddress { get; set; }
        /// <summary>
        /// InterviewDate has the same Nullable&lt;DateTime&gt; type in tblNSR_TEMP, so it copies
        /// across without conversion.
        /// </summary>
        public Nullable<System.DateTime> InterviewDate { get; set; }
        public Nullable<double> HHCount { get; set; }
        public string HHItem { get; set; }
        public string HHAsset { get; set; }
        /// <summary>
        /// The asset columns from Radio through Wash_Machine are Nullable&lt;double&gt;. The type
        /// does not limit them to particular values, so any number or null is accepted.
        /// </summary>
        public Nullable<double> Radio { get; set; }
        public Nullable<double> Touchlight { get; set; }
        public Nullable<double> Kerosenestove { get; set; }
        public Nullable<double> Television { get; set; }
        public Nullable<double> MobilePhone { get; set; }
        public Nullable<double> LandPhone { get; set; }
        public Nullable<double> HouseCurrent { get; set; }
        public Nullable<double> HouseElsewhere { get; set; }
        public Nullable<double> LandForHousing { get; set; }
        public Nullable<double> Farmland { get; set; }
        public Nullable<double> Bird { get; set; }
        public Nullable<double> Goat { get; set; }
        public Nullable<double> Cattle { get; set; }
        public Nullable<double> Bicycle { get; set; }
        public Nullable<double> Motocycle { get; set; }
        public Nullable<double> Car { get; set; }
        public Nullable<double> Canoe { get; set; }
        public Nullable<double> Boat { get; set; }
        public Nullable<double> Video_DVD { get; set; }
        public Nullable<double> Generator { get; set; }
        public Nullable<double> Iron_Electric { get; set; }
        public Nullable<double> Iron_Charcoal { get; set; }
        public Nullable<double> Fan { get; set; }
        public Nullable<double> Air_Conditioner { get; set; }
        public Nullable<double> Refrigerator { get; set; }
        public Nullable<double> Freezer { get; set; }
        public Nullable<double> Sofa { get; set; }
        public Nullable<double> Tablex { get; set; }
        public Nullable<double> Hifi { get; set; }
        public Nullable<double> Mattress { get; set; }
        public Nullable<double> Bed { get; set; }
        public Nullable<double> Computer { get; set; }
        public Nullable<double> Wash_Machine { get; set; }
        /// <summary>
        /// Count columns have mixed types. Touchlight_Num, Farmland_Num, Goat_num, Mattress_Num and
        /// Bed_Num are Nullable&lt;double&gt;, and the rest are strings. Arithmetic across all
        /// counts must therefore parse the string ones first. For example, adding Radio_Num "2" to
        /// Touchlight_Num 1.0 needs a conversion of "2".
        /// </summary>
        public string Radio_Num { get; set; }
        public Nullable<double> Touchlight_Num { get; set; }
        public string Kerosenestove_Num { get; set; }
        public string Television_Num { get; set; }
        public string Mobilephone_Num { get; set; }
        public string Landphone_Num { get; set; }
        public string Housecurrent_Num { get; set; }
        public string Houseelsewhere_Num { get; set; }
        public string Landforhousing_Num { get; set; }
        public Nullable<double> Farmland_Num { get; set; }
        public string Bird_num { get; set; }
        public Nullable<double> Goat_num { get; set; }
        public string Cattle_num { get; set; }
        public string Bicycle_Num { get; set; }
        public string Motocycle_Num { get; set; }
        public string Car_Num { get; set; }
        public string Canoe_Num { get; set; }
        public string Boat_Num { get; set; }
        /// <summary>
        /// Several count names end in n instead of _Num: Video_Dvdn, Iron_Electricn,
        /// Iron_Charcoaln, Air_Conditionern, Sofan, Tablen and Wash_Machinen. Code that finds a
        /// count by appending "_Num" to an asset name will miss these.
        /// </summary>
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
        public Nullable<double> Mattress_Num { get; set; }
        public Nullable<double> Bed_Num { get; set; }
        public string Computer_Num { get; set; }
        public string Wash_Machinen { get; set; }
        public string Hh_Living { get; set; }
        /// <summary>
        /// Each dwelling attribute pairs a numeric code with a free-text companion. The companions
        /// are named ...Other, except LightType, WaterSourceType and ToiletType. The class does not
        /// tie a pair together, so both, either or neither may be set.
        /// </summary>
        public Nullable<double> RoofingTypeCode { get; set; }
        public string RoofingTypeOther { get; set; }
        public Nullable<double> FloorTypeCode { get; set; }
        public string FloorTypeOther { get; set; }
        public Nullable<double> LightTypeCode { get; set; }
        public string LightType { get; set; }
        public Nullable<double> CookingTypeCode { get; set; }
        public string CookingTypeOther { get; set; }
        public Nullable<double> WaterSourceTypeCode { get; set; }
        public string WaterSourceType { get; set; }
        public Nullable<double> ToiletTypeCode { get; set; }
        public string ToiletType { get; set; }
        public string Devicetype_Dwelling { get; set; }
        public string Devicetype_Dwelling_Other { get; set; }
        /// <summary>
        /// A Nullable&lt;double&gt; count, unlike the string counts above.
        /// </summary>
        public Nullable<double> consentee_num_room { get; set; }
        public string XXXkey { get; set; }
        /// <summary>
        /// PMT_SCORE and Decile_CutOff are Nullable&lt;decimal&gt;, exact decimals rather than
        /// doubles, and have the same type in tblNSR_TEMP, so they copy across unchanged. This
        /// class does not compare the two values.
        /// </summary>
        public Nullable<decimal> PMT_SCORE { get; set; }
        public Nullable<decimal> Decile_CutOff { get; set; }
    }
}
