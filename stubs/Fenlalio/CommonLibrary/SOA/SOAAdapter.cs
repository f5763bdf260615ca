// Stand-in for the maker's framework: what every service adapter copies from an entity to its data contract.
namespace Fenlalio.CommonLibrary.SOA
{
    using Fenlalio.CommonLibrary.Entities;

    public static class SOAAdapter
    {
        /// <summary>
        /// Copies the entity's audit fields to the contract. The entities and data contracts of this
        /// build carry no audit fields (EntityDataContract holds only InternalUID and VersionNumber,
        /// which the adapters copy themselves), so nothing is copied.
        /// </summary>
        public static void SetAuditFieldsInDataContract(BaseEntity ent, EntityDataContract dc)
        {
        }
    }
}
