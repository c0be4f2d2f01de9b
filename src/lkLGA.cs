/*
 * LGA row with an int id, its ZoneCode and StateCode, and its own LGACode and name.
 */
namespace IxbeLor.Contexts
{
    public partial class lkLGA
    {
        public int id { get; set; }
        public string ZoneCode { get; set; }
        public string StateCode { get; set; }
        public string LGACode { get; set; }
        public string LGA { get; set; }
    }
}
