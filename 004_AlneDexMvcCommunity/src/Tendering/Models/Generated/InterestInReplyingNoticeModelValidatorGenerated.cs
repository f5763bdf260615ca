/*
 * Abstract validator base for InterestInReplyingNoticeModel. OnValidate performs no checks and
 * returns true for every node passed to it.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    [System.Serializable()]
    public abstract class InterestInReplyingNoticeModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<InterestInReplyingNoticeModel>
    {
        
        protected override bool OnValidate(InterestInReplyingNoticeModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
#pragma warning restore 1591
