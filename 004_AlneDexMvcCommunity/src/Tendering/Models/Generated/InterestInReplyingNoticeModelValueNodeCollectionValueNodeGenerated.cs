/*
 * Abstract base for a value node holding a collection of InterestInReplyingNoticeModelValueNode
 * items, typed through MVCEntityModelValueNodeCollectionBase; it declares no members.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    [System.Serializable()]
    public abstract class InterestInReplyingNoticeModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<InterestInReplyingNoticeModelValueNode, InterestInReplyingNoticeModel>
    {
    }
}
#pragma warning restore 1591
