namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelCollection model collection.
    /// </summary>
    [System.SerializableAttribute()]
    public class BiddersRepliesListItemsDetailModelCollection : Generated.BiddersRepliesListItemsDetailModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelCollection class.
        /// </summary>
        public BiddersRepliesListItemsDetailModelCollection() : base()
        {
        }
    }
}
