namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the BiddersRepliesListItemsDetailModelValidator model validator.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsDetailModelValidator : Generated.BiddersRepliesListItemsDetailModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the BiddersRepliesListItemsDetailModelValidator class.
        /// </summary>
        public BiddersRepliesListItemsDetailModelValidator() : base()
        {
        }
    }
}
