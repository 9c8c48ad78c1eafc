/*
 * Holds an immutable triple naming an entity set, its storage name and its entity name; the
 * constructor fixes the values and never validates them.
 */
namespace Brimezo.DataAccess.EntityModels
{
    public class Mapping
    {
        public string EntitySetName { get; private set; }
        public string StorageName { get; private set; }
        public string EntityName { get; private set; }

        public Mapping(string entitySetName, string storageName, string entityName)
        {
            this.EntitySetName = entitySetName;
            this.StorageName = storageName;
            this.EntityName = entityName;
        }
    }

}
