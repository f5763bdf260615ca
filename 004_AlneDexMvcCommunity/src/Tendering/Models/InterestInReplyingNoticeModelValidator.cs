/*
 * Concrete validator created by the InterestInReplyingNoticeModel constructor. It inherits the
 * generated OnValidate, which accepts every node, and its empty constructor adds nothing.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    
    /// <summary>
    /// Validator for <see cref="AlneDex.Mvc.Community.Tendering.Models.InterestInReplyingNoticeModel"/>.
    /// </summary>
    [System.Serializable()]
    public class InterestInReplyingNoticeModelValidator : Generated.InterestInReplyingNoticeModelValidatorGenerated
    {
        public InterestInReplyingNoticeModelValidator()
        {
        }
    }
}
#pragma warning restore 1591
