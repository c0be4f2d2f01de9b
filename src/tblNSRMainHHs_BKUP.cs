/*
 * Holds one household's answers under the same property names as tblNSRMainHH, but with no id and
 * with other types. Codes, flags, UrbanRural, HHCount and the telephone are double?, and
 * Devicetype_Dwelling and Hh_Living are strings. Most counts are strings, while Touchlight_Num,
 * Farmland_Num, Goat_num, Mattress_Num and Bed_Num are double?. The string location, name,
 * address, item, asset and text-partner fields, InterviewDate and the two decimals keep their
 * types, so a row cannot be assigned across wholesale.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    
    public class tblNSRMainHHs_BKUP
    {
        public string HouseholdNo { get; set; }
        public string Zonex { get; set; }
        public string Statex { get; set; }
        public string LGA { get; set; }
        public string Ward { get; set; }
        public string Community { get; set; }
        /// <summary>
        /// Casting these double? codes to the short? of tblNSRMainHH drops any fraction, so 2.9
        /// becomes 2. A value beyond the short range gives an unspecified result in an unchecked
        /// context.
        /// </summary>
        public Nullable<double> UrbanRural { get; set; }
        public string HHH_Surname { get; set; }
        public string HHH_Firstname { get; set; }
        public string HHH_Othername { get; set; }
        /// <summary>
        /// The telephone as double? keeps no leading zeros: the text 0123 read into it becomes 123,
        /// and turning it back into a string does not restore the zero.
        /// </summary>
        public Nullable<double> HHH_TelephoneNo { get; set; }
        public string HHAddress { get; set; }
        public Nullable<System.DateTime> InterviewDate { get; set; }
        /// <summary>
        /// HHCount is double? here but int? in tblNSRMainHH, so the same truncating cast applies
        /// and turns 4.5 into 4.
        /// </summary>
        public Nullable<double> HHCount { get; set; }
        public string HHItem { get; set; }
        public string HHAsset { get; set; }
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
        /// String counts like Radio_Num reach the int? counts of tblNSRMainHH through int.TryParse.
        /// It returns false and yields 0 for null or non-numeric text, so its result must be
        /// checked for a null count to stay null.
        /// </summary>
        public string Radio_Num { get; set; }
        /// <summary>
        /// Touchlight_Num is double? among string neighbours, as are Farmland_Num, Goat_num,
        /// Mattress_Num and Bed_Num, so these take a cast instead of a parse.
        /// </summary>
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
        /// <summary>
        /// Hh_Living is a string, as in tblNSR, but tblNSRMainHH holds it as int?.
        /// </summary>
        public string Hh_Living { get; set; }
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
        /// <summary>
        /// Devicetype_Dwelling is a string while the other codes here are double?, so converting it
        /// takes a parse, not a cast.
        /// </summary>
        public string Devicetype_Dwelling { get; set; }
        public string Devicetype_Dwelling_Other { get; set; }
        /// <summary>
        /// The two decimal? fields match tblNSRMainHH and tblNSR exactly and copy without
        /// conversion.
        /// </summary>
        public Nullable<decimal> PMT_SCORE { get; set; }
        public Nullable<decimal> Decile_CutOff { get; set; }
    }
}
