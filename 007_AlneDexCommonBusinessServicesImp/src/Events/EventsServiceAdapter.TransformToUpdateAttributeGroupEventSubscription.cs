/*
 * Converts event subscriptions between the entity model and the update data contract in both
 * directions, and turns incoming request messages into business transaction inputs. The
 * entity-to-contract and contract-to-entity methods mirror each other field by field. Most
 * optional fields are copied only when non-null, so a freshly created target keeps its own default
 * for those fields. The list overloads reuse the single-item converters as per-element delegates.
 * Each request Transform returns null for a null message; otherwise it creates an input object and
 * hands it to the matching Fill, which does the copying.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using global::AlneDex.CommonBusiness.Entities.Events;
    using global::AlneDex.CommonBusiness.Entities.Events.BusinessTransactions;
    using global::AlneDex.CommonBusiness.Services.Contracts.Events;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Entities;
    using global::Fenlalio.CommonLibrary.Entities.Events;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Configurability.Workflows;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Events;
    using global::Fenlalio.CommonLibrary.Services.Implementation.Common;
    using global::Fenlalio.CommonLibrary.Services.Implementation.Communications;
    using global::Fenlalio.CommonLibrary.SOA;
    
    /**
     * Event Subscription
     */
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        
        /// <summary>
        /// Builds the update data contract from an entity and returns null for a null entity. It
        /// copies the identity, then the audit fields, then the attribute group, and last the id,
        /// activation state, unique identifier and version number.
        /// </summary>
        public static EventSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(EventSubscription ent)
        {
            EventSubscriptionUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new EventSubscriptionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied only in this direction; the reverse Transform below sets
                // none of them on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                {
                    // Name, Description, EventCatalog and IsEventAdmin are assigned without a
                    // condition, so a null source value is written to the contract as null.
                    dc.Name = ent.Name;
                }
                {
                    // The guarded assignments from here on skip null sources. In that case the
                    // property keeps whatever value the new EventSubscriptionUpdateDataContract
                    // was constructed with.
                    if(ent.Code != null) dc.Code = ent.Code;
                }
                {
                    dc.Description = ent.Description;
                }
                {
                    if(ent.BeginDate != null) dc.BeginDate = ent.BeginDate;
                }
                {
                    if(ent.EndDate != null) dc.EndDate = ent.EndDate;
                }
                {
                    dc.EventCatalog = ent.EventCatalog;
                }
                {
                    // JobType, Recipients, Owners and ActivationState are converted without a null
                    // check. A null source value goes straight to the converting overload, and its
                    // result is stored.
                    dc.JobType = Transform(ent.JobType);
                }
                {
                    dc.Recipients = Transform(ent.Recipients);
                }
                {
                    if(ent.Markets != null) dc.Markets = Transform(ent.Markets);
                }
                {
                    if(ent.CustomRecipients != null) dc.CustomRecipients = Transform(ent.CustomRecipients);
                }
                {
                    if(ent.DateEventConfigurations != null) dc.DateEventConfigurations = Transform(ent.DateEventConfigurations);
                }
                {
                    if(ent.MessageSubject != null) dc.MessageSubject = ent.MessageSubject;
                }
                {
                    if(ent.MessageBody != null) dc.MessageBody = ent.MessageBody;
                }
                {
                    if(ent.ParametersEvaluationMode != null) dc.ParametersEvaluationMode = Transform(ent.ParametersEvaluationMode);
                }
                {
                    // Mail priority is converted by the communications adapter rather than an
                    // overload of this class.
                    if(ent.MailPriority != null) dc.MailPriority = CommunicationsServiceAdapter.Transform(ent.MailPriority);
                }
                {
                    if(ent.TaskTemplate != null) dc.TaskTemplate = Transform(ent.TaskTemplate);
                }
                {
                    if(ent.CloseTaskUID != null) dc.CloseTaskUID = ent.CloseTaskUID;
                }
                {
                    dc.Owners = Transform(ent.Owners);
                }
                {
                    if(ent.Parameters != null) dc.Parameters = Transform(ent.Parameters);
                }
                {
                    if(ent.RelatedToObjectKey != null) dc.RelatedToObjectKey = ent.RelatedToObjectKey;
                }
                {
                    if(ent.Attachments != null) dc.Attachments = Transform(ent.Attachments);
                }
                {
                    if(ent.SenderEmailAddress != null) dc.SenderEmailAddress = ent.SenderEmailAddress;
                }
                {
                    if(ent.CertificateThumbprint != null) dc.CertificateThumbprint = ent.CertificateThumbprint;
                }
                {
                    if(ent.EmailEventType != null) dc.EmailEventType = Transform(ent.EmailEventType);
                }
                {
                    // The Value read happens only after the null check, so a missing
                    // EmailContentId is never unwrapped and the contract property stays at its
                    // default.
                    if(ent.EmailContentId != null) dc.EmailContentId = ent.EmailContentId.Value;
                }
                {
                    dc.IsEventAdmin = ent.IsEventAdmin;
                }
                dc.Id = ent.Id;
                {
                    dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                }
                // The unique identifier and version number travel with the contract, so the entity
                // rebuilt by the reverse Transform carries the same values.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
        
        /// <summary>
        /// Passes the single-item overload above as the per-element converter to the base-class
        /// helper, so each element gets exactly the same mapping.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscription> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionUpdateDataContract, EventSubscription>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds an entity from the update contract, mirroring TransformToUpdateAttributeGroup
        /// field for field, and returns null for a null contract.
        /// </summary>
        public static EventSubscription Transform(EventSubscriptionUpdateDataContract dc)
        {
            EventSubscription ent = null;
            if (dc != null)
            {
                ent = new EventSubscription();
                ent.InternalUID = dc.InternalUID;
                // For example, dc.Id = 42 calls MarkOld, while dc.Id = 0 skips it, so the entity
                // stays in the state its constructor gave it. The test reads dc.Id, so it does not
                // depend on ent.Id, which is assigned only later.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }
                {
                    ent.Name = dc.Name;
                }
                {
                    if(dc.Code != null) ent.Code = dc.Code;
                }
                {
                    ent.Description = dc.Description;
                }
                {
                    if(dc.BeginDate != null) ent.BeginDate = dc.BeginDate;
                }
                {
                    if(dc.EndDate != null) ent.EndDate = dc.EndDate;
                }
                {
                    ent.EventCatalog = dc.EventCatalog;
                }
                {
                    // As in the forward direction, JobType, Recipients, Owners and ActivationState
                    // are converted even when null.
                    ent.JobType = Transform(dc.JobType);
                }
                {
                    ent.Recipients = Transform(dc.Recipients);
                }
                {
                    if(dc.Markets != null) ent.Markets = Transform(dc.Markets);
                }
                {
                    if(dc.CustomRecipients != null) ent.CustomRecipients = Transform(dc.CustomRecipients);
                }
                {
                    if(dc.DateEventConfigurations != null) ent.DateEventConfigurations = Transform(dc.DateEventConfigurations);
                }
                {
                    if(dc.MessageSubject != null) ent.MessageSubject = dc.MessageSubject;
                }
                {
                    if(dc.MessageBody != null) ent.MessageBody = dc.MessageBody;
                }
                {
                    if(dc.ParametersEvaluationMode != null) ent.ParametersEvaluationMode = Transform(dc.ParametersEvaluationMode);
                }
                {
                    if(dc.MailPriority != null) ent.MailPriority = CommunicationsServiceAdapter.Transform(dc.MailPriority);
                }
                {
                    if(dc.TaskTemplate != null) ent.TaskTemplate = Transform(dc.TaskTemplate);
                }
                {
                    if(dc.CloseTaskUID != null) ent.CloseTaskUID = dc.CloseTaskUID;
                }
                {
                    ent.Owners = Transform(dc.Owners);
                }
                {
                    if(dc.Parameters != null) ent.Parameters = Transform(dc.Parameters);
                }
                {
                    if(dc.RelatedToObjectKey != null) ent.RelatedToObjectKey = dc.RelatedToObjectKey;
                }
                {
                    if(dc.Attachments != null) ent.Attachments = Transform(dc.Attachments);
                }
                {
                    if(dc.SenderEmailAddress != null) ent.SenderEmailAddress = dc.SenderEmailAddress;
                }
                {
                    if(dc.CertificateThumbprint != null) ent.CertificateThumbprint = dc.CertificateThumbprint;
                }
                {
                    if(dc.EmailEventType != null) ent.EmailEventType = Transform(dc.EmailEventType);
                }
                {
                    // The same guard as in the forward direction keeps a null EmailContentId from
                    // being unwrapped.
                    if(dc.EmailContentId != null) ent.EmailContentId = dc.EmailContentId.Value;
                }
                {
                    ent.IsEventAdmin = dc.IsEventAdmin;
                }
                ent.Id = dc.Id;
                {
                    ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                }
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        
        /// <summary>
        /// Uses the single-contract Transform as the per-element delegate. Overload resolution
        /// picks it from the EventSubscriptionUpdateDataContract element type.
        /// </summary>
        public static EntityList<EventSubscription> Transform(CustomListDataContract<EventSubscriptionUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscription, EventSubscriptionUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// A null message yields a null input. Otherwise the new input is populated by the Fill
        /// overload whose parameter types match.
        /// </summary>
        public static EventSubscriptionIndexedSearchBusinessTransactionInput Transform(EventSubscriptionIndexedSearchRequestMessage dc)
        {
            EventSubscriptionIndexedSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new EventSubscriptionIndexedSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        
        /// <summary>
        /// Fill dereferences both arguments without checks, so callers must pass a non-null input
        /// and message; the Transform above only calls it after its null test.
        /// </summary>
        public static void Fill(EventSubscriptionIndexedSearchBusinessTransactionInput btInput, EventSubscriptionIndexedSearchRequestMessage dc)
        {
            {
                // Query parameters are converted with no null check, so a null value is passed to
                // the converting overload as is.
                btInput.QueryParameters = Transform(dc.QueryParameters);
            }
        }
        
        /// <summary>
        /// Follows the same null-in, null-out pattern, delegating the copy to the ProcessEvents
        /// Fill overload.
        /// </summary>
        public static ProcessEventsBusinessTransactionInput Transform(ProcessEventsRequestMessage dc)
        {
            ProcessEventsBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ProcessEventsBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        
        public static void Fill(ProcessEventsBusinessTransactionInput btInput, ProcessEventsRequestMessage dc)
        {
            {
                // The events are converted by the shared Fenlalio library adapter, and the result
                // is cast to CustomList<EventRaised>. The call is fully qualified because this
                // class has the same name as that adapter.
                btInput.Events = (CustomList<Fenlalio.CommonLibrary.Entities.Events.EventRaised>)global::Fenlalio.CommonLibrary.Services.Implementation.Events.EventsServiceAdapter.Transform(dc.Events);
            }
        }
        
        /// <summary>
        /// Follows the same null-in, null-out pattern and fills the id and audit-field flag through
        /// the matching Fill.
        /// </summary>
        public static TotalFeedbackInfoGetByIdBusinessTransactionInput Transform(TotalFeedbackInfoGetByIdRequestMessage dc)
        {
            TotalFeedbackInfoGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new TotalFeedbackInfoGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        
        public static void Fill(TotalFeedbackInfoGetByIdBusinessTransactionInput btInput, TotalFeedbackInfoGetByIdRequestMessage dc)
        {
            {
                // The id is copied unconditionally, so whatever the message carries, including
                // zero, reaches the input.
                btInput.Id = dc.Id;
            }
            {
                // GetAuditFields is copied only when the message sets it, so an unset flag leaves
                // the input's own default in place.
                if(dc.GetAuditFields != null) btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the event subscription search, but builds the email template
        /// search input.
        /// </summary>
        public static EmailTemplateIndexedSearchBusinessTransactionInput Transform(EmailTemplateIndexedSearchRequestMessage dc)
        {
            EmailTemplateIndexedSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new EmailTemplateIndexedSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        
        public static void Fill(EmailTemplateIndexedSearchBusinessTransactionInput btInput, EmailTemplateIndexedSearchRequestMessage dc)
        {
            {
                // As in the event subscription search, query parameters are converted with no null
                // check.
                btInput.QueryParameters = Transform(dc.QueryParameters);
            }
        }
        
        /// <summary>
        /// Follows the same null-in, null-out pattern. The Fill overload is chosen by the
        /// GetByObjectKey input and message types.
        /// </summary>
        public static EventSubscriptionGetByObjectKeyBusinessTransactionInput Transform(EventSubscriptionGetByObjectKeyRequestMessage dc)
        {
            EventSubscriptionGetByObjectKeyBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new EventSubscriptionGetByObjectKeyBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
    }
}
