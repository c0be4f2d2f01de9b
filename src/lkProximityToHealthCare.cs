/*
 * Lookup row that pairs a short proximity-to-health-care code with its text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkProximityToHealthCare
    {
        public short ProximityToHealthCareCode { get; set; }
        public string ProximityToHealthCare { get; set; }
    }
}
