/*
 * Holds one staff member's personal, contact and engagement details as settable properties with no
 * behaviour.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class tblStaffInfo
    {
        public string StaffID { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// SexCode, MaritalStatusCode, HighestQualificationCode and EngagementTypeCode are
        /// non-nullable bytes, so each holds 0 to 255. An unset code reads as 0, which cannot be
        /// told apart from a stored 0.
        /// </summary>
        public byte SexCode { get; set; }
        public byte MaritalStatusCode { get; set; }
        public byte HighestQualificationCode { get; set; }
        /// <summary>
        /// DateBirth and DateEngaged are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime DateBirth { get; set; }
        public string NationalityCode { get; set; }
        public string StateOriginCode { get; set; }
        public string HomeAddress { get; set; }
        public string DeptCode { get; set; }
        public string GradeLevel { get; set; }
        public string Designation { get; set; }
        public string OfficialAddress { get; set; }
        public string PersonalEmail { get; set; }
        /// <summary>
        /// Telephone numbers are strings, so formatting and leading characters are kept as entered.
        /// </summary>
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public System.DateTime DateEngaged { get; set; }
        public byte EngagementTypeCode { get; set; }
        public string MDA { get; set; }
        public string Remark { get; set; }
    }
}
