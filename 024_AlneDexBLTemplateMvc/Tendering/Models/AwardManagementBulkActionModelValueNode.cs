// Stands in for the product's own code (not in the first commit): a node holding the award bulk action's model, which the model's
// collection node (src/Tendering/Models/AwardManagementBulkActionModelValueNodeCollectionValueNode.cs) holds; as the award management's.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementBulkActionModelValueNode model value node.
    /// </summary>
    [System.SerializableAttribute()]
    public class AwardManagementBulkActionModelValueNode : Generated.AwardManagementBulkActionModelValueNodeGenerated
    {
        public AwardManagementBulkActionModelValueNode() : base() { }

        public AwardManagementBulkActionModelValueNode(AwardManagementBulkActionModel value) : base(value) { }
    }
}
