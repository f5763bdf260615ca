/*
 * Copies RecipientOwner entities to and from their update data contracts, and EventSubscription
 * entities to and from their create data contracts, one field at a time. Each single-item method
 * returns null for null input and otherwise builds a fresh object. Each list overload hands every
 * element to its single-item counterpart through a base-class helper. Nested collections and enum
 * values go through other Transform overloads, picked by argument type, or through
 * CommunicationsServiceAdapter and CommonServiceAdapter. The contract-to-entity direction calls
 * MarkOld when Id is positive, so the rebuilt entity counts as an existing record instead of a new
 * one.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Entities.Events;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region RecipientOwner

        #region TransformToUpdateAttributeGroup
        /// <summary>
        /// Transforms entity into datacontract using specific attribute group
        /// </summary>
        public static RecipientOwnerUpdateDataContract TransformToUpdateAttributeGroup(RecipientOwner ent)
        {
            // Starting from null means a null entity gives back a null contract, not an empty one,
            // and callers must handle that.
            RecipientOwnerUpdateDataContract dc = null;
            if( ent != null )
            {
                dc = new RecipientOwnerUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are not assigned here; the shared SOAAdapter helper copies them
                // from the entity into the contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                // Description is assigned only when it is non-null, so a missing description
                // leaves the contract's Description at whatever its constructor gives it.
                if( ent.Description != null )
                    dc.Description = ent.Description;
                dc.Id = ent.Id;
                dc.EventSubscriptionRecipientsId = ent.EventSubscriptionRecipientsId;
                // VersionNumber is carried here and restored by Transform below, so an entity that
                // goes out to a contract and back keeps the same version value.
                dc.VersionNumber = ent.VersionNumber;

            }
            return dc;
        }

        /// <summary>
        /// Transforms entity list into datacontract list using singular transformation TransformToUpdateAttributeGroup
        /// </summary>
        public static CustomListDataContract<RecipientOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RecipientOwner> ents)
        {
            // The method group resolves to the single-item overload above, which matches the
            // element types of this list pair; the helper applies it to each entry.
            return TransformEntityListToDataContractList<RecipientOwnerUpdateDataContract, RecipientOwner>(ents, TransformToUpdateAttributeGroup);
        }
        #endregion

        #region Transform
        /// <summary>
        /// Transforms datacontract into entity using specific datacontract
        /// </summary>
        public static RecipientOwner Transform( RecipientOwnerUpdateDataContract dc )
        {
            // As in the reverse direction, a null contract yields a null entity.
            RecipientOwner ent = null;

            if( dc != null )
            {
                ent = new RecipientOwner();
                ent.InternalUID = dc.InternalUID;                
                // A positive Id means the record already exists, so MarkOld runs before any other
                // field is filled; for example, Id 42 marks the entity old, while Id 0 or a
                // negative Id leaves it in its newly constructed state.
                if( dc.Id > 0 )
                    ent.MarkOld();

                ent.Code = dc.Code;
                ent.OwnerType = dc.OwnerType;
                if( dc.Description != null )
                    ent.Description = dc.Description;
                ent.Id = dc.Id;
                ent.EventSubscriptionRecipientsId = dc.EventSubscriptionRecipientsId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Transforms datacontract list into entity list using singular transformation Transform
        /// </summary>
        public static EntityList<RecipientOwner> Transform( CustomListDataContract<RecipientOwnerUpdateDataContract> dcs )
        {               
            // The list overload is the reverse of the one above and applies the single-item
            // Transform to each contract in dcs.
            return TransformDataContractListToEntityList<RecipientOwner, RecipientOwnerUpdateDataContract>(dcs, Transform);            
        }
        #endregion

        #endregion

        #region EventSubscription

        #region TransformToCreateAttributeGroup
        /// <summary>
        /// Transforms entity into datacontract using specific attribute group
        /// </summary>
        public static EventSubscriptionCreateDataContract TransformToCreateAttributeGroup(EventSubscription ent)
        {
            // Unlike RecipientOwner, no VersionNumber is copied for the create contract; only the
            // fields below cross over.
            EventSubscriptionCreateDataContract dc = null;
            if( ent != null )
            {
                dc = new EventSubscriptionCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied through the same SOAAdapter helper as for
                // RecipientOwner.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                if( ent.Code != null )
                    dc.Code = ent.Code;
                dc.Description = ent.Description;
                // Nullable dates are copied only when they hold a value, so an empty BeginDate or
                // EndDate leaves the contract's own default.
                if( ent.BeginDate.HasValue )
                    dc.BeginDate = ent.BeginDate;
                if( ent.EndDate.HasValue )
                    dc.EndDate = ent.EndDate;
                dc.EventCatalog = ent.EventCatalog;
                // JobType and Recipients are passed to their Transform overloads with no null
                // check here, so the overload receives whatever the entity holds, including null.
                dc.JobType = Transform(ent.JobType);
                dc.Recipients = Transform(ent.Recipients);
                // Markets, CustomRecipients and DateEventConfigurations are converted only when
                // present, which keeps a null collection from reaching its Transform overload.
                if( ent.Markets != null )
                    dc.Markets = Transform(ent.Markets);
                if( ent.CustomRecipients != null )
                    dc.CustomRecipients = Transform(ent.CustomRecipients);
                if( ent.DateEventConfigurations != null )
                    dc.DateEventConfigurations = Transform(ent.DateEventConfigurations);
                if( ent.MessageSubject != null )
                    dc.MessageSubject = ent.MessageSubject;
                if( ent.MessageBody != null )
                    dc.MessageBody = ent.MessageBody;
                // ParametersEvaluationMode is converted only when HasValue is true, so the enum
                // Transform overload never sees an empty nullable from this call.
                if( ent.ParametersEvaluationMode.HasValue)
                    dc.ParametersEvaluationMode = Transform(ent.ParametersEvaluationMode);
                if( ent.MailPriority.HasValue)
                    dc.MailPriority = CommunicationsServiceAdapter.Transform(ent.MailPriority);
                if( ent.TaskTemplate != null)
                    dc.TaskTemplate = Transform(ent.TaskTemplate);
                if( ent.CloseTaskUID != null )
                    dc.CloseTaskUID = ent.CloseTaskUID;
                // Owners is converted without a guard, just like Recipients, so a null Owners is
                // passed straight to the Transform overload.
                dc.Owners = Transform(ent.Owners);
                if( ent.Parameters != null )
                    dc.Parameters = Transform(ent.Parameters);
                if( ent.RelatedToObjectKey != null )
                    dc.RelatedToObjectKey = ent.RelatedToObjectKey;
                if( ent.Attachments != null )
                    dc.Attachments = Transform(ent.Attachments);
                if( ent.SenderEmailAddress != null )
                    dc.SenderEmailAddress = ent.SenderEmailAddress;
                if( ent.CertificateThumbprint != null )
                    dc.CertificateThumbprint = ent.CertificateThumbprint;
                if( ent.EmailEventType.HasValue)
                    dc.EmailEventType = Transform(ent.EmailEventType);
                if( ent.EmailContentId.HasValue )
                    dc.EmailContentId = ent.EmailContentId;
                // IsEventAdmin, Id, ActivationState and UniqueIdentifier are always copied, with
                // no null or HasValue checks.
                dc.IsEventAdmin = ent.IsEventAdmin;
                dc.Id = ent.Id;
                // ActivationState is mapped by CommonServiceAdapter, not by a Transform overload
                // in this class.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                dc.UniqueIdentifier = ent.UniqueIdentifier;

            }
            return dc;
        }

        /// <summary>
        /// Transforms entity list into datacontract list using singular transformation TransformToCreateAttributeGroup
        /// </summary>
        public static CustomListDataContract<EventSubscriptionCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscription> ents)
        {
            // The list version resolves the method group to the single-item
            // TransformToCreateAttributeGroup for each subscription.
            return TransformEntityListToDataContractList<EventSubscriptionCreateDataContract, EventSubscription>(ents, TransformToCreateAttributeGroup);
        }
        #endregion

        #region Transform
        /// <summary>
        /// Transforms datacontract into entity using specific datacontract
        /// </summary>
        public static EventSubscription Transform( EventSubscriptionCreateDataContract dc )
        {
            EventSubscription ent = null;

            if( dc != null )
            {
                ent = new EventSubscription();
                ent.InternalUID = dc.InternalUID;                
                // The same rule as for RecipientOwner applies: a positive Id calls MarkOld before
                // the other fields are set.
                if( dc.Id > 0 )
                    ent.MarkOld();

                ent.Name = dc.Name;
                if( dc.Code != null )
                    ent.Code = dc.Code;
                // Description is copied even when null, unlike Code just above, which is copied
                // only when non-null.
                ent.Description = dc.Description;
                if( dc.BeginDate.HasValue )
                    ent.BeginDate = dc.BeginDate;
                if( dc.EndDate.HasValue )
                    ent.EndDate = dc.EndDate;
                ent.EventCatalog = dc.EventCatalog;
                // This mirrors the entity-to-contract order, with the same unguarded JobType,
                // Recipients and Owners conversions and the same guarded optional fields.
                ent.JobType = Transform(dc.JobType);
                ent.Recipients = Transform(dc.Recipients);
                if( dc.Markets != null )
                    ent.Markets = Transform(dc.Markets);
                if( dc.CustomRecipients != null )
                    ent.CustomRecipients = Transform(dc.CustomRecipients);
                if( dc.DateEventConfigurations != null )
                    ent.DateEventConfigurations = Transform(dc.DateEventConfigurations);
                if( dc.MessageSubject != null )
                    ent.MessageSubject = dc.MessageSubject;
                if( dc.MessageBody != null )
                    ent.MessageBody = dc.MessageBody;
                if( dc.ParametersEvaluationMode.HasValue)
                    ent.ParametersEvaluationMode = Transform(dc.ParametersEvaluationMode);
                // MailPriority goes back through CommunicationsServiceAdapter, the counterpart of
                // the conversion used in TransformToCreateAttributeGroup.
                if( dc.MailPriority.HasValue)
                    ent.MailPriority = CommunicationsServiceAdapter.Transform(dc.MailPriority);
                if( dc.TaskTemplate != null)
                    ent.TaskTemplate = Transform(dc.TaskTemplate);
                if( dc.CloseTaskUID != null )
                    ent.CloseTaskUID = dc.CloseTaskUID;
                ent.Owners = Transform(dc.Owners);
                if( dc.Parameters != null )
                    ent.Parameters = Transform(dc.Parameters);
                if( dc.RelatedToObjectKey != null )
                    ent.RelatedToObjectKey = dc.RelatedToObjectKey;
                if( dc.Attachments != null )
                    ent.Attachments = Transform(dc.Attachments);
                if( dc.SenderEmailAddress != null )
                    ent.SenderEmailAddress = dc.SenderEmailAddress;
                if( dc.CertificateThumbprint != null )
                    ent.CertificateThumbprint = dc.CertificateThumbprint;
                // EmailEventType is converted only when set; EmailContentId just below is copied
                // as the same nullable value.
                if( dc.EmailEventType.HasValue)
                    ent.EmailEventType = Transform(dc.EmailEventType);
                if( dc.EmailContentId.HasValue )
                    ent.EmailContentId = dc.EmailContentId;
                ent.IsEventAdmin = dc.IsEventAdmin;
                ent.Id = dc.Id;
                // ActivationState is mapped back through CommonServiceAdapter before
                // UniqueIdentifier is copied.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                ent.UniqueIdentifier = dc.UniqueIdentifier;
            }
            return ent;
        }

        /// <summary>
        /// Transforms datacontract list into entity list using singular transformation Transform
        /// </summary>
        public static EntityList<EventSubscription> Transform( CustomListDataContract<EventSubscriptionCreateDataContract> dcs )
        {               
            // The method group resolves to the single-item Transform for
            // EventSubscriptionCreateDataContract, applied by the base-class helper to each
            // element.
            return TransformDataContractListToEntityList<EventSubscription, EventSubscriptionCreateDataContract>(dcs, Transform);            
        }
        #endregion

        #endregion
    }
}
