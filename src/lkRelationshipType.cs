/*
 * Lookup row that pairs a short relationship code with its type text.
 */
namespace IxbeLor.Contexts
{
    public partial class lkRelationshipType
    {
        public short RelationshipCode { get; set; }
        public string RelationshipType { get; set; }
    }
}
