/*
 * Abstract collection base typed as NodeBase of InterestInReplyingNoticeModel; it adds no members,
 * so all behaviour comes from NodeBase.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    [System.Serializable()]
    public abstract class InterestInReplyingNoticeModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestInReplyingNoticeModel>
    {
    }
}
#pragma warning restore 1591
