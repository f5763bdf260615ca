/*
 * Concrete collection of IsContractNoticeOwnerQueryResultSetModel items. It lets the abstract
 * generated collection base be instantiated and adds no members of its own.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="AlneDex.Mvc.Community.Tendering.Models.IsContractNoticeOwnerQueryResultSetModel"/>.
    /// </summary>
    [System.Serializable()]
    public class IsContractNoticeOwnerQueryResultSetModelCollection : Generated.IsContractNoticeOwnerQueryResultSetModelCollectionGenerated
    {
        public IsContractNoticeOwnerQueryResultSetModelCollection()
        {
        }
    }
}
#pragma warning restore 1591
