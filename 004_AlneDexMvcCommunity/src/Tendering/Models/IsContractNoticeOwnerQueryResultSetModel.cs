/*
 * Concrete IsContractNoticeOwnerQueryResultSetModel; the empty constructor leaves node creation
 * and validator setup to the generated base.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    
    [System.Serializable()]
    public class IsContractNoticeOwnerQueryResultSetModel : Generated.IsContractNoticeOwnerQueryResultSetModelGenerated
    {
        public IsContractNoticeOwnerQueryResultSetModel()
        {
        }
    }
}
#pragma warning restore 1591
