namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModelCollection model collection.
    /// </summary>
    [System.SerializableAttribute()]
    public class AwardManagementModelCollection : Generated.AwardManagementModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModelCollection class.
        /// </summary>
        public AwardManagementModelCollection() : base()
        {
        }
    }
}
