/*
 * Concrete InterestInReplyingNoticeModel; its empty constructor leaves all node setup to the
 * generated base constructor.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    
    [System.Serializable()]
    public class InterestInReplyingNoticeModel : Generated.InterestInReplyingNoticeModelGenerated
    {
        public InterestInReplyingNoticeModel()
        {
        }
    }
}
#pragma warning restore 1591
