/*
 * Holds one household's answers: location fields, the HHH_ names and telephone, address, interview
 * date, item and asset text, ownership flags with matching counts, dwelling codes with string
 * partners, and two decimal score fields. tblNSR repeats these properties beside a person's fields
 * and differs in type only for Hh_Living. tblNSRMainHHs_BKUP uses the same names but has double?
 * and string types in many places. The class has only auto-properties, so nothing checks or links
 * values when they are set.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public class tblNSRMainHH
    {
        /// <summary>
        /// id is a non-nullable long that starts at 0; tblNSRMainHHs_BKUP declares no id.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// HouseholdNo matches tblNSR and tblNSRMainHHs_BKUP by exact name, but tblNSRMainDetail
        /// spells it HouseHoldNo.
        /// </summary>
        public string HouseholdNo { get; set; }
        public string Zonex { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        /// <summary>
        /// UrbanRural and the other codes are short? here but double? in tblNSRMainHHs_BKUP. An
        /// explicit cast from double drops the fraction, so 1.7 becomes 1.
        /// </summary>
        public Nullable<short> UrbanRural { get; set; }
        public string HHH_Surname { get; set; }
        public string HHH_Firstname { get; set; }
        public string HHH_Othername { get; set; }
        /// <summary>
        /// The telephone is a string here, so leading zeros survive; tblNSRMainHHs_BKUP holds it as
        /// double?, which cannot keep them.
        /// </summary>
        public string HHH_TelephoneNo { get; set; }
        public string HHAddress { get; set; }
        public Nullable<System.DateTime> InterviewDate { get; set; }
        public Nullable<int> HHCount { get; set; }
        public string HHItem { get; set; }
        public string HHAsset { get; set; }
        /// <summary>
        /// Radio through Wash_Machine are short? flags, each paired with a count in the block
        /// below. The pairs are separate properties and can disagree.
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
        /// Counts are int? here. In tblNSRMainHHs_BKUP most are strings and a few are double?, so
        /// each needs its own conversion to land here.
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
        /// Hh_Living is int? here but a string in tblNSR and tblNSRMainHHs_BKUP. It is the only
        /// field whose type differs between this class and tblNSR.
        /// </summary>
        public Nullable<int> Hh_Living { get; set; }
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
        /// <summary>
        /// Devicetype_Dwelling is short? here but a string in tblNSRMainHHs_BKUP, unlike the other
        /// codes there, which are double?.
        /// </summary>
        public Nullable<short> Devicetype_Dwelling { get; set; }
        public string Devicetype_Dwelling_Other { get; set; }
        /// <summary>
        /// PMT_SCORE and Decile_CutOff are decimal? in all three classes that hold them, so they
        /// copy by plain assignment without rounding.
        /// </summary>
        public Nullable<decimal> PMT_SCORE { get; set; }
        public Nullable<decimal> Decile_CutOff { get; set; }
    }
}
