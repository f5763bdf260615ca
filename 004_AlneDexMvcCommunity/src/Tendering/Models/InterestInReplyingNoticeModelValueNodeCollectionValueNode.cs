/*
 * Concrete collection value node whose items are InterestInReplyingNoticeModelValueNode instances.
 * It is non-abstract so it can be created, and its empty constructor adds no behaviour.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection Value Node for <see cref="AlneDex.Mvc.Community.Tendering.Models.InterestInReplyingNoticeModel"/>.
    /// </summary>
    [System.Serializable()]
    public class InterestInReplyingNoticeModelValueNodeCollectionValueNode : Generated.InterestInReplyingNoticeModelValueNodeCollectionValueNodeGenerated
    {
        public InterestInReplyingNoticeModelValueNodeCollectionValueNode()
        {
        }
    }
}
#pragma warning restore 1591
