/*
 * Validation for attachment models: this override adds no checks and reports success for every
 * node it receives.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentModelValidatorGenerated : NodeValidator<EventSubscriptionAttachmentModel>
    {
        protected override bool OnValidate(EventSubscriptionAttachmentModel node)
        {
            bool result = true;

            return result;
        }
    }
}
