/*
 * One TypeInfo row; ParentTypeId points at the parent type, 0 in the tests for roots.
 */
namespace Model
{
    public class TypeInfo
    {
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public int ParentTypeId { get; set; }
    }
}
