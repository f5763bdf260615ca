/*
 * Concrete value node for one IsContractNoticeOwnerQueryResultSetModel. The parameterless
 * constructor relies on base defaults, and the other forwards the given model to the generated
 * base, which passes it on to MVCModelValueNodeBase.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Value Node for <see cref="AlneDex.Mvc.Community.Tendering.Models.IsContractNoticeOwnerQueryResultSetModel"/>.
    /// </summary>
    [System.Serializable()]
    public class IsContractNoticeOwnerQueryResultSetModelValueNode : Generated.IsContractNoticeOwnerQueryResultSetModelValueNodeGenerated
    {
        public IsContractNoticeOwnerQueryResultSetModelValueNode()
        {
        }
        
        public IsContractNoticeOwnerQueryResultSetModelValueNode(IsContractNoticeOwnerQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
#pragma warning restore 1591
