namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModelValueNodeCollectionValueNode model value node collection value node.
    /// </summary>
    [System.Serializable]
    public class AwardManagementModelValueNodeCollectionValueNode : Generated.AwardManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModelValueNodeCollectionValueNode class.
        /// </summary>
        public AwardManagementModelValueNodeCollectionValueNode() : base() { }
    }
}
