/*
 * Abstract value node wrapping one InterestInReplyingNoticeModel through
 * MVCEntityModelValueNodeBase. The parameterless constructor leaves the value to the base default,
 * and the second passes the given model to the base constructor.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    [System.Serializable()]
    public abstract class InterestInReplyingNoticeModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<InterestInReplyingNoticeModel>
    {
        
        public InterestInReplyingNoticeModelValueNodeGenerated()
        {
        }
        
        public InterestInReplyingNoticeModelValueNodeGenerated(InterestInReplyingNoticeModel value) : 
                base(value)
        {
        }
    }
}
#pragma warning restore 1591
