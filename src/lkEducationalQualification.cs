/*
 * Lookup row that pairs a short qualification code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkEducationalQualification
    {
        public short QualificationCode { get; set; }
        public string Qualification { get; set; }
    }
}
