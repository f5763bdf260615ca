/*
 * Copies an event subscription update data contract into an event subscription model and returns
 * the model, creating one when none is passed. Every copied property gets its Value set and then
 * mirrored into OriginalValue, so current and original values match once the call ends. Some
 * contract members are copied unconditionally, while others are copied only when non-null, which
 * leaves the model's earlier values in place. Nested members such as recipients, markets, owners,
 * parameters, attachments and the task template go through other Transform overloads of this
 * partial class, which receive the model's current value as their target.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {


        /// <summary>
        /// Updates the given model in place, or a new one, from the contract; the same instance is
        /// returned so callers can chain or assign the result.
        /// </summary>
        public static EventSubscriptionModel Transform(EventSubscriptionModel model, EventSubscriptionUpdateDataContract dc)
        {
            // With a null contract nothing is touched, and the passed model is returned as is,
            // which is null if the caller passed null.
            if (dc != null)
            {
                // A new model is only created here, after the contract is known to be non-null, so
                // a null contract never allocates one.
                if (model == null) { model = new EventSubscriptionModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Guarded members keep their prior value and prior OriginalValue when the contract
                // holds null; for example, an existing model with Code "A" and a contract with a
                // null Code still has Code "A" afterwards.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Description has no null guard, so a null description in the contract overwrites
                // an existing one on the model.
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                if (dc.BeginDate != null)
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }
                if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                model.EventCatalog.Value = dc.EventCatalog;
                model.EventCatalog.OriginalValue = model.EventCatalog.Value;
                model.JobType.Value = dc.JobType;
                model.JobType.OriginalValue = model.JobType.Value;
                // Recipients, like Owners below, is passed to the nested overload even when null,
                // so the outcome for a null list depends on how that overload handles a null
                // contract.
                model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                model.Recipients.OriginalValue = model.Recipients.Value;
                if (dc.Markets != null)
                {
                    // The model's current Markets value is handed to the nested overload as its
                    // target, and whatever it returns becomes both the new Value and the new
                    // OriginalValue.
                    model.Markets.Value = Transform(model.Markets.Value, dc.Markets);
                    model.Markets.OriginalValue = model.Markets.Value;
                }
                if (dc.CustomRecipients != null)
                {
                    model.CustomRecipients.Value = Transform(model.CustomRecipients.Value, dc.CustomRecipients);
                    model.CustomRecipients.OriginalValue = model.CustomRecipients.Value;
                }
                if (dc.DateEventConfigurations != null)
                {
                    model.DateEventConfigurations.Value = Transform(model.DateEventConfigurations.Value, dc.DateEventConfigurations);
                    model.DateEventConfigurations.OriginalValue = model.DateEventConfigurations.Value;
                }
                if (dc.MessageSubject != null)
                {
                    model.MessageSubject.Value = dc.MessageSubject;
                    model.MessageSubject.OriginalValue = model.MessageSubject.Value;
                }
                if (dc.MessageBody != null)
                {
                    model.MessageBody.Value = dc.MessageBody;
                    model.MessageBody.OriginalValue = model.MessageBody.Value;
                }
                if (dc.ParametersEvaluationMode != null)
                {
                    model.ParametersEvaluationMode.Value = dc.ParametersEvaluationMode;
                    model.ParametersEvaluationMode.OriginalValue = model.ParametersEvaluationMode.Value;
                }
                if (dc.MailPriority != null)
                {
                    model.MailPriority.Value = dc.MailPriority;
                    model.MailPriority.OriginalValue = model.MailPriority.Value;
                }
                if (dc.TaskTemplate != null)
                {
                    // The task template is converted through its own overload only when present;
                    // otherwise the model's existing template is kept.
                    model.TaskTemplate.Value = Transform(model.TaskTemplate.Value, dc.TaskTemplate);
                    model.TaskTemplate.OriginalValue = model.TaskTemplate.Value;
                }
                if (dc.CloseTaskUID != null)
                {
                    model.CloseTaskUID.Value = dc.CloseTaskUID;
                    model.CloseTaskUID.OriginalValue = model.CloseTaskUID.Value;
                }
                // Owners is copied without a null check, matching the handling of Recipients.
                model.Owners.Value = Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;
                if (dc.Parameters != null)
                {
                    model.Parameters.Value = Transform(model.Parameters.Value, dc.Parameters);
                    model.Parameters.OriginalValue = model.Parameters.Value;
                }
                if (dc.RelatedToObjectKey != null)
                {
                    model.RelatedToObjectKey.Value = dc.RelatedToObjectKey;
                    model.RelatedToObjectKey.OriginalValue = model.RelatedToObjectKey.Value;
                }
                if (dc.Attachments != null)
                {
                    model.Attachments.Value = Transform(model.Attachments.Value, dc.Attachments);
                    model.Attachments.OriginalValue = model.Attachments.Value;
                }
                if (dc.SenderEmailAddress != null)
                {
                    model.SenderEmailAddress.Value = dc.SenderEmailAddress;
                    model.SenderEmailAddress.OriginalValue = model.SenderEmailAddress.Value;
                }
                if (dc.CertificateThumbprint != null)
                {
                    model.CertificateThumbprint.Value = dc.CertificateThumbprint;
                    model.CertificateThumbprint.OriginalValue = model.CertificateThumbprint.Value;
                }
                if (dc.EmailEventType != null)
                {
                    model.EmailEventType.Value = dc.EmailEventType;
                    model.EmailEventType.OriginalValue = model.EmailEventType.Value;
                }
                if (dc.EmailContentId != null)
                {
                    model.EmailContentId.Value = dc.EmailContentId;
                    model.EmailContentId.OriginalValue = model.EmailContentId.Value;
                }
                // The last four members, including VersionNumber and UniqueIdentifier, are always
                // overwritten, so a default or null in the contract replaces what the model held.
                model.IsEventAdmin.Value = dc.IsEventAdmin;
                model.IsEventAdmin.OriginalValue = model.IsEventAdmin.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // The result is the passed model, a newly created model, or null when both arguments
            // were null.
            return model;
        }
    }
}
