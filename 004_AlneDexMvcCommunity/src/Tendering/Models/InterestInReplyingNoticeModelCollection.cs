/*
 * Declared concrete so it can be instantiated, since its generated base is abstract. The empty
 * constructor adds no behaviour of its own.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="AlneDex.Mvc.Community.Tendering.Models.InterestInReplyingNoticeModel"/>.
    /// </summary>
    [System.Serializable()]
    public class InterestInReplyingNoticeModelCollection : Generated.InterestInReplyingNoticeModelCollectionGenerated
    {
        public InterestInReplyingNoticeModelCollection()
        {
        }
    }
}
#pragma warning restore 1591
