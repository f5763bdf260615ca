/*
 * Concrete collection value node for IsContractNoticeOwnerQueryResultSetModelValueNode items,
 * making the abstract generated base instantiable; its empty constructor adds no behaviour.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection Value Node for <see cref="AlneDex.Mvc.Community.Tendering.Models.IsContractNoticeOwnerQueryResultSetModel"/>.
    /// </summary>
    [System.Serializable()]
    public class IsContractNoticeOwnerQueryResultSetModelValueNodeCollectionValueNode : Generated.IsContractNoticeOwnerQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public IsContractNoticeOwnerQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
#pragma warning restore 1591
