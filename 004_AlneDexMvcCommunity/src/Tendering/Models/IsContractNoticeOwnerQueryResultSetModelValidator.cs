/*
 * Concrete validator created by the IsContractNoticeOwnerQueryResultSetModel base constructor. It
 * inherits an OnValidate that returns true without checks and adds nothing.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    
    /// <summary>
    /// Validator for <see cref="AlneDex.Mvc.Community.Tendering.Models.IsContractNoticeOwnerQueryResultSetModel"/>.
    /// </summary>
    [System.Serializable()]
    public class IsContractNoticeOwnerQueryResultSetModelValidator : Generated.IsContractNoticeOwnerQueryResultSetModelValidatorGenerated
    {
        public IsContractNoticeOwnerQueryResultSetModelValidator()
        {
        }
    }
}
#pragma warning restore 1591
