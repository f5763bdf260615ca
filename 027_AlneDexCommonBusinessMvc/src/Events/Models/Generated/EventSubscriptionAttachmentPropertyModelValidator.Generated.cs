/*
 * Validation for attachment property models: this override adds no rules, so OnValidate returns
 * true for any node passed in.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentPropertyModelValidatorGenerated : NodeValidator<EventSubscriptionAttachmentPropertyModel>
    {
        protected override bool OnValidate(EventSubscriptionAttachmentPropertyModel node)
        {
            bool result = true;

            return result;
        }
    }
}
