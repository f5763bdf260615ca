namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValueNodeCollectionValueNode model value node collection value node.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsDetailModelValueNodeCollectionValueNode : Generated.BiddersRepliesListItemsDetailModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValueNodeCollectionValueNode class.
        /// </summary>
        public BiddersRepliesListItemsDetailModelValueNodeCollectionValueNode() : base() { }
    }
}
