namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValueNode model value node.
    /// </summary>
    [System.SerializableAttribute()]
    public class BiddersRepliesListItemsDetailModelValueNode : Generated.BiddersRepliesListItemsDetailModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValueNode class.
        /// </summary>
        public BiddersRepliesListItemsDetailModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValueNode class.
        /// </summary>
        /// <param name="value">The value to intialize with.</param>
        public BiddersRepliesListItemsDetailModelValueNode(BiddersRepliesListItemsDetailModel value) : base(value) { }
    }
}
