/*
 * Copies an event subscription create data contract onto an editable model, one field at a time,
 * setting each field's Value and then its OriginalValue to the same thing so the copied state
 * becomes the unchanged baseline. Nested parts such as recipients, markets, owners, parameters,
 * attachments and the task template go through other Transform overloads of this partial adapter,
 * which receive the model's existing value as their first argument. Many fields are copied only
 * when the contract holds a non-null value, so a null there keeps whatever the model already had.
 * The same model instance, new or passed in, is returned.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Document.DocumentType.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.CommonBusiness.Mvc.Events.Models {
    public static partial class EventsModelsAdapter {

        /// <summary>
        /// When dc is null nothing is touched and the model argument comes back as is, which may
        /// itself be null; otherwise a null model is replaced by a fresh EventSubscriptionModel
        /// before copying.
        /// </summary>
        public static EventSubscriptionModel Transform(EventSubscriptionModel model, EventSubscriptionCreateDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new EventSubscriptionModel();
                model.InternalUID = dc.InternalUID;
            
                // Wrappers such as Id are dereferenced with no check, so every model passed in
                // must already have its field wrappers set.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the just-set Value, so for an Id of 5 both Value
                // and OriginalValue end up 5 and the field reads as unchanged.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Code is guarded, so a null Code leaves the model's earlier Code in place,
                // whereas Name and Description above are overwritten even with null.
                if (dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;

                }
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                if (dc.BeginDate != null) {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;

                }
                if (dc.EndDate != null) {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;

                }
                // EventCatalog and JobType are copied without a null check, like Name.
                model.EventCatalog.Value = dc.EventCatalog;
                model.EventCatalog.OriginalValue = model.EventCatalog.Value;

                model.JobType.Value = dc.JobType;
                model.JobType.OriginalValue = model.JobType.Value;

                // Recipients is handed to the nested Transform without a null check, so that
                // overload also receives dc.Recipients when it is null; Owners below is treated
                // the same way.
                model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                model.Recipients.OriginalValue = model.Recipients.Value;

                // Markets, CustomRecipients, DateEventConfigurations, TaskTemplate, Parameters and
                // Attachments are only transformed when present, so a null collection keeps the
                // model's current one.
                if(dc.Markets != null) {
                    model.Markets.Value = Transform(model.Markets.Value, dc.Markets);
                    model.Markets.OriginalValue = model.Markets.Value;

                }
                if(dc.CustomRecipients != null) {
                    model.CustomRecipients.Value = Transform(model.CustomRecipients.Value, dc.CustomRecipients);
                    model.CustomRecipients.OriginalValue = model.CustomRecipients.Value;

                }
                if(dc.DateEventConfigurations != null) {
                    model.DateEventConfigurations.Value = Transform(model.DateEventConfigurations.Value, dc.DateEventConfigurations);
                    model.DateEventConfigurations.OriginalValue = model.DateEventConfigurations.Value;

                }
                if (dc.MessageSubject != null) {
                    model.MessageSubject.Value = dc.MessageSubject;
                    model.MessageSubject.OriginalValue = model.MessageSubject.Value;

                }
                if (dc.MessageBody != null) {
                    model.MessageBody.Value = dc.MessageBody;
                    model.MessageBody.OriginalValue = model.MessageBody.Value;

                }
                if (dc.ParametersEvaluationMode != null) {
                    model.ParametersEvaluationMode.Value = dc.ParametersEvaluationMode;
                    model.ParametersEvaluationMode.OriginalValue = model.ParametersEvaluationMode.Value;

                }
                if (dc.MailPriority != null) {
                    model.MailPriority.Value = dc.MailPriority;
                    model.MailPriority.OriginalValue = model.MailPriority.Value;

                }
                // The nested Transform result is assigned to both Value and OriginalValue, as with
                // the simple fields.
                if(dc.TaskTemplate != null) {
                    model.TaskTemplate.Value = Transform(model.TaskTemplate.Value, dc.TaskTemplate);
                    model.TaskTemplate.OriginalValue = model.TaskTemplate.Value;

                }
                if (dc.CloseTaskUID != null) {
                    model.CloseTaskUID.Value = dc.CloseTaskUID;
                    model.CloseTaskUID.OriginalValue = model.CloseTaskUID.Value;

                }
                // Like Recipients, Owners is passed to the nested Transform even when dc.Owners is
                // null.
                model.Owners.Value = Transform(model.Owners.Value, dc.Owners);
                model.Owners.OriginalValue = model.Owners.Value;

                if(dc.Parameters != null) {
                    model.Parameters.Value = Transform(model.Parameters.Value, dc.Parameters);
                    model.Parameters.OriginalValue = model.Parameters.Value;

                }
                if (dc.RelatedToObjectKey != null) {
                    model.RelatedToObjectKey.Value = dc.RelatedToObjectKey;
                    model.RelatedToObjectKey.OriginalValue = model.RelatedToObjectKey.Value;

                }
                if(dc.Attachments != null) {
                    model.Attachments.Value = Transform(model.Attachments.Value, dc.Attachments);
                    model.Attachments.OriginalValue = model.Attachments.Value;

                }
                if (dc.SenderEmailAddress != null) {
                    model.SenderEmailAddress.Value = dc.SenderEmailAddress;
                    model.SenderEmailAddress.OriginalValue = model.SenderEmailAddress.Value;

                }
                if (dc.CertificateThumbprint != null) {
                    model.CertificateThumbprint.Value = dc.CertificateThumbprint;
                    model.CertificateThumbprint.OriginalValue = model.CertificateThumbprint.Value;

                }
                if (dc.EmailEventType != null) {
                    model.EmailEventType.Value = dc.EmailEventType;
                    model.EmailEventType.OriginalValue = model.EmailEventType.Value;

                }
                if (dc.EmailContentId != null) {
                    model.EmailContentId.Value = dc.EmailContentId;
                    model.EmailContentId.OriginalValue = model.EmailContentId.Value;

                }
                // The closing flags and identifiers are copied unconditionally, so a null or
                // default value in the contract overwrites the model's value.
                model.IsEventAdmin.Value = dc.IsEventAdmin;
                model.IsEventAdmin.OriginalValue = model.IsEventAdmin.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
}
            // Returns the filled model so callers can chain or assign the result, including the
            // newly created one when null was passed in.
            return model;
        }
}
}
