/*
 * Concrete value node for one InterestInReplyingNoticeModel. Both constructors only forward to the
 * generated base, and the second hands the model on to MVCEntityModelValueNodeBase. It is the item
 * type of the collection value node.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Value Node for <see cref="AlneDex.Mvc.Community.Tendering.Models.InterestInReplyingNoticeModel"/>.
    /// </summary>
    [System.Serializable()]
    public class InterestInReplyingNoticeModelValueNode : Generated.InterestInReplyingNoticeModelValueNodeGenerated
    {
        public InterestInReplyingNoticeModelValueNode()
        {
        }
        
        public InterestInReplyingNoticeModelValueNode(InterestInReplyingNoticeModel value) : 
                base(value)
        {
        }
    }
}
#pragma warning restore 1591
