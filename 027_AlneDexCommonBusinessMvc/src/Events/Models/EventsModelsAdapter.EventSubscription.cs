/*
 * Maps an EventSubscriptionDataContract from the service layer onto an EventSubscriptionModel for
 * the MVC layer. Every tracked field gets its Value and then an OriginalValue equal to it, so a
 * freshly mapped model starts with no pending edits. Nested collections and the task template go
 * through other Transform overloads of this adapter, each given the model's current value and the
 * matching contract member. Some members are copied only when the contract supplies them, which
 * lets a caller refresh an existing model without wiping its fields. Audit data is filled by a
 * shared helper at the end.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
         #region EventSubscription

        /// <summary>
        /// Returns the model passed in, or a new one it creates, filled from dc; the caller should
        /// use the return value, since a null model yields a different instance.
        /// </summary>
        public static EventSubscriptionModel Transform(EventSubscriptionModel model, EventSubscriptionDataContract dc)
        {
            // With a null contract nothing is mapped and the model comes back exactly as given,
            // which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new EventSubscriptionModel();

                // InternalUID is a plain property with no Value and OriginalValue pair, so it is
                // assigned directly.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just assigned, so the field compares as
                // unchanged against what the service sent.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Code is overwritten only when the contract carries one; if a reused model holds
                // "A" and dc.Code is null, the model keeps "A" for both Value and OriginalValue.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                // The nullable dates follow the same rule, so a missing date leaves any date
                // already on the model in place.
                if (dc.BeginDate.HasValue)
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }

                if (dc.EndDate.HasValue)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }

                model.EventCatalog.Value = dc.EventCatalog;
                model.EventCatalog.OriginalValue = model.EventCatalog.Value;

                model.JobType.Value = dc.JobType;
                model.JobType.OriginalValue = model.JobType.Value;


                // Recipients is mapped even when dc.Recipients is null, so the overload decides
                // how a null list is handled; Markets and the later lists are instead skipped on
                // null.
                model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);

                model.Recipients.OriginalValue = model.Recipients.Value;

                if (dc.Markets != null)
                {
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

                // Nullable enum-like settings are copied only when they have a value, otherwise
                // the existing model value remains.
                if (dc.ParametersEvaluationMode.HasValue)
                {
                    model.ParametersEvaluationMode.Value = dc.ParametersEvaluationMode;
                    model.ParametersEvaluationMode.OriginalValue = model.ParametersEvaluationMode.Value;
                }

                if (dc.MailPriority.HasValue)
                {
                    model.MailPriority.Value = dc.MailPriority;
                    model.MailPriority.OriginalValue = model.MailPriority.Value;
                }

                // The task template is mapped by another overload, seeded with the model's current
                // template so an existing one can be passed on.
                if (dc.TaskTemplate != null)
                {
                    model.TaskTemplate.Value = Transform(model.TaskTemplate.Value, dc.TaskTemplate);
                    model.TaskTemplate.OriginalValue = model.TaskTemplate.Value;
                }

                if (dc.CloseTaskUID != null)
                {
                    model.CloseTaskUID.Value = dc.CloseTaskUID;
                    model.CloseTaskUID.OriginalValue = model.CloseTaskUID.Value;
                }

                // Owners, like Recipients, is always passed to its overload with no null check on
                // the contract side.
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

                if (dc.EmailEventType.HasValue)
                {
                    model.EmailEventType.Value = dc.EmailEventType;
                    model.EmailEventType.OriginalValue = model.EmailEventType.Value;
                }

                if (dc.EmailContentId.HasValue)
                {
                    model.EmailContentId.Value = dc.EmailContentId;
                    model.EmailContentId.OriginalValue = model.EmailContentId.Value;
                }

                // The admin flag, activation state and unique identifier are copied every time,
                // with no check on dc.
                model.IsEventAdmin.Value = dc.IsEventAdmin;
                model.IsEventAdmin.OriginalValue = model.IsEventAdmin.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // Audit fields are filled only after every other field is set, and only when a
                // contract was supplied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        #endregion
    }
}
