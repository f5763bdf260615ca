namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementBulkActionModelValueNodeCollectionValueNode model value node collection value node.
    /// </summary>
    [System.Serializable]
    public class AwardManagementBulkActionModelValueNodeCollectionValueNode : Generated.AwardManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModelValueNodeCollectionValueNode class.
        /// </summary>
        public AwardManagementBulkActionModelValueNodeCollectionValueNode() : base() { }
    }
}
