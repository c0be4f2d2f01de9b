/*
 * Zone lookup that pairs a string ZoneCode with its name in Zonex.
 */
namespace IxbeLor.Contexts
{
    public partial class lkZone
    {
        public string ZoneCode { get; set; }
        public string Zonex { get; set; }
    }
}
