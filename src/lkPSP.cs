/*
 * PSP record keyed by the string PSPCode, with its PSPTypeCode, name, address, email, website and
 * an optional engagement date. PSPDataMgr.GetPSPLists returns every row.
 */
namespace IxbeLor.Contexts
{
    using System;
    
    public partial class lkPSP
    {
        public string PSPCode { get; set; }
        public string PSPTypeCode { get; set; }
        public string PSPName { get; set; }
        public string PSPAddress { get; set; }
        public string PSPEmail { get; set; }
        public string PSPWebsite { get; set; }
        public Nullable<System.DateTime> DateEngaged { get; set; }
    }
}
