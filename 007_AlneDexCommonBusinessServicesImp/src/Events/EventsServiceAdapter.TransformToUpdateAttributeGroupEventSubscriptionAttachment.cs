/*
 * Converts event-subscription attachments, total-feedback records and subscription parameters
 * between business entities and the service data contracts used for create and update calls. Each
 * single-item method returns null for null input; otherwise it builds a new target and copies
 * fields one by one, skipping optional values that are null or have no value. The list overloads
 * hand the matching single-item method to shared base-class helpers, which apply it to each
 * element. Update contracts also carry VersionNumber, which the create contracts here do not.
 */
using System;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region UpdateEventSubscriptionAttachment
    
        /// <summary>
        /// Builds an update contract from an attachment entity; InternalUID and the audit fields
        /// are copied first, then the plain, nested and key fields.
        /// </summary>
        public static EventSubscriptionAttachmentUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionAttachment ent)
        {
            EventSubscriptionAttachmentUpdateDataContract dc = null;
    
            // A null entity yields a null contract, so callers must check the result.
            if (ent != null)
            {
                dc = new EventSubscriptionAttachmentUpdateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                // Audit fields move only in the entity-to-contract direction; the reverse methods
                // in this class never copy them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                
                dc.Name = ent.Name;
                // When ReceiptNameFormat is null the contract property is left as the new object
                // set it, rather than being overwritten with null.
                if(ent.ReceiptNameFormat != null)
                {
                    dc.ReceiptNameFormat = ent.ReceiptNameFormat;
                }
                
                // Type and Properties are passed to other Transform overloads, picked by their
                // parameter types, so nested values are converted rather than shared.
                dc.Type = Transform(ent.Type);
                dc.Properties = Transform(ent.Properties);
                
                
                
                dc.Id = ent.Id;
                // The parent key is copied only when the nullable has a value; for example, a null
                // EventSubscriptionAttachmentsId leaves the contract's key untouched.
                if(ent.EventSubscriptionAttachmentsId.HasValue)
                {
                    dc.EventSubscriptionAttachmentsId = ent.EventSubscriptionAttachmentsId;
                }
                // VersionNumber is copied into update contracts, so the receiving side gets the
                // version the entity held.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
    
        /// <summary>
        /// Converts a whole list by passing the single-item overload to the base helper, which
        /// applies it to each element.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventSubscriptionAttachment> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionAttachmentUpdateDataContract, EventSubscriptionAttachment>(ents, TransformToUpdateAttributeGroup);
        }
    
        /// <summary>
        /// Rebuilds an attachment entity from an update contract, following the same null and
        /// optional-field rules as the forward direction.
        /// </summary>
        public static EventSubscriptionAttachment Transform(EventSubscriptionAttachmentUpdateDataContract dc)
        {
            EventSubscriptionAttachment ent = null;
            if (dc != null)
            {
                ent = new EventSubscriptionAttachment();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as old before Id is set: with Id 5, MarkOld is
                // called and Id becomes 5; with Id 0 or below, MarkOld is skipped and the entity
                // keeps the state it was created in.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.Name = dc.Name;
                // A null ReceiptNameFormat in the contract leaves the entity's value as
                // constructed.
                if(dc.ReceiptNameFormat != null)
                {
                    ent.ReceiptNameFormat = dc.ReceiptNameFormat;
                }
                ent.Type = Transform(dc.Type);
                ent.Properties = Transform(dc.Properties);
                
                // Id is assigned after the MarkOld check, which reads only the contract's Id.
                ent.Id = dc.Id;
                if(dc.EventSubscriptionAttachmentsId.HasValue)
                {
                    ent.EventSubscriptionAttachmentsId = dc.EventSubscriptionAttachmentsId;
                }
                // VersionNumber is carried back onto the entity from the contract.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }
        /// <summary>
        /// List form of the contract-to-entity conversion, delegating per-item work to Transform
        /// through the base helper.
        /// </summary>
        public static EntityList<EventSubscriptionAttachment> Transform(CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscriptionAttachment, EventSubscriptionAttachmentUpdateDataContract>(dcs, Transform);
        }
        #endregion
    
    
        #region CreateTotalFeedbackInfo
    
        /// <summary>
        /// Builds a create contract from a feedback entity; unlike the update version it sets no
        /// VersionNumber.
        /// </summary>
        public static TotalFeedbackInfoCreateDataContract TransformToCreateAttributeGroup(TotalFeedbackInfo ent)
        {
            TotalFeedbackInfoCreateDataContract dc = null;
    
            if (ent != null)
            {
                dc = new TotalFeedbackInfoCreateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled by the shared SOA helper before the business fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                
                dc.ReplyIdentifier = ent.ReplyIdentifier;
                // LotIdentifier and EnvelopeName are optional references, copied only when not
                // null.
                if(ent.LotIdentifier != null)
                {
                    dc.LotIdentifier = ent.LotIdentifier;
                }
                if(ent.EnvelopeName != null)
                {
                    dc.EnvelopeName = ent.EnvelopeName;
                }
                
                // BuyerState goes through another Transform overload, while EffectiveDate and
                // BuyerStateWeight are copied as they are.
                dc.BuyerState = Transform(ent.BuyerState);
                dc.EffectiveDate = ent.EffectiveDate;
                dc.BuyerStateWeight = ent.BuyerStateWeight;
                
                // The parent key BusinessEventTotalFeedbackInfoId is copied only when it has a
                // value.
                dc.Id = ent.Id;
                if(ent.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    dc.BusinessEventTotalFeedbackInfoId = ent.BusinessEventTotalFeedbackInfoId;
                }
            }
            return dc;
        }
    
        /// <summary>
        /// Applies the feedback create conversion to every element of the list through the base
        /// helper.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<TotalFeedbackInfo> ents)
        {
            return TransformEntityListToDataContractList<TotalFeedbackInfoCreateDataContract, TotalFeedbackInfo>(ents, TransformToCreateAttributeGroup);
        }
    
        /// <summary>
        /// Rebuilds a feedback entity from a create contract; a positive Id still triggers MarkOld
        /// even though the contract is a create contract.
        /// </summary>
        public static TotalFeedbackInfo Transform(TotalFeedbackInfoCreateDataContract dc)
        {
            TotalFeedbackInfo ent = null;
            if (dc != null)
            {
                ent = new TotalFeedbackInfo();
                ent.InternalUID = dc.InternalUID;
                // Only an Id above zero calls MarkOld, so a contract with Id 0 produces an entity
                // left in its constructed state.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.ReplyIdentifier = dc.ReplyIdentifier;
                if(dc.LotIdentifier != null)
                {
                    ent.LotIdentifier = dc.LotIdentifier;
                }
                if(dc.EnvelopeName != null)
                {
                    ent.EnvelopeName = dc.EnvelopeName;
                }
                // BuyerState is converted back through the matching Transform overload.
                ent.BuyerState = Transform(dc.BuyerState);
                ent.EffectiveDate = dc.EffectiveDate;
                ent.BuyerStateWeight = dc.BuyerStateWeight;
                
                ent.Id = dc.Id;
                if(dc.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    ent.BusinessEventTotalFeedbackInfoId = dc.BusinessEventTotalFeedbackInfoId;
                }
            }
            return ent;
        }
        public static EntityList<TotalFeedbackInfo> Transform(CustomListDataContract<TotalFeedbackInfoCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<TotalFeedbackInfo, TotalFeedbackInfoCreateDataContract>(dcs, Transform);
        }
        #endregion
    
    
        #region CreateEventSubscriptionParameter
    
        /// <summary>
        /// Builds a parameter create contract; ParameterValue and IsEmpty are optional, while
        /// ParameterName and Not are always copied.
        /// </summary>
        public static EventSubscriptionParameterCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionParameter ent)
        {
            EventSubscriptionParameterCreateDataContract dc = null;
    
            if (ent != null)
            {
                dc = new EventSubscriptionParameterCreateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                
                dc.ParameterName = ent.ParameterName;
                if(ent.ParameterValue != null)
                {
                    dc.ParameterValue = ent.ParameterValue;
                }
                
                // Not is copied directly, and IsEmpty below only when the nullable has a value.
                dc.Not = ent.Not;
                // An IsEmpty with no value leaves the contract's IsEmpty as constructed instead of
                // copying an empty nullable.
                if(ent.IsEmpty.HasValue)
                {
                    dc.IsEmpty = ent.IsEmpty;
                }
                
                dc.Id = ent.Id;
                if(ent.EventSubscriptionParametersId.HasValue)
                {
                    dc.EventSubscriptionParametersId = ent.EventSubscriptionParametersId;
                }
            }
            return dc;
        }
    
        public static CustomListDataContract<EventSubscriptionParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventSubscriptionParameter> ents)
        {
            return TransformEntityListToDataContractList<EventSubscriptionParameterCreateDataContract, EventSubscriptionParameter>(ents, TransformToCreateAttributeGroup);
        }
    
        /// <summary>
        /// Rebuilds a parameter entity from a create contract, with the same Id check and
        /// optional-field guards as the other reverse methods.
        /// </summary>
        public static EventSubscriptionParameter Transform(EventSubscriptionParameterCreateDataContract dc)
        {
            EventSubscriptionParameter ent = null;
            if (dc != null)
            {
                ent = new EventSubscriptionParameter();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.ParameterName = dc.ParameterName;
                if(dc.ParameterValue != null)
                {
                    ent.ParameterValue = dc.ParameterValue;
                }
                ent.Not = dc.Not;
                // A contract IsEmpty with no value leaves the entity's IsEmpty untouched.
                if(dc.IsEmpty.HasValue)
                {
                    ent.IsEmpty = dc.IsEmpty;
                }
                
                ent.Id = dc.Id;
                if(dc.EventSubscriptionParametersId.HasValue)
                {
                    ent.EventSubscriptionParametersId = dc.EventSubscriptionParametersId;
                }
            }
            return ent;
        }
        public static EntityList<EventSubscriptionParameter> Transform(CustomListDataContract<EventSubscriptionParameterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscriptionParameter, EventSubscriptionParameterCreateDataContract>(dcs, Transform);
        }
        #endregion
    
    
        #region UpdateTotalFeedbackInfo
    
        /// <summary>
        /// Builds a feedback update contract; it matches the create version field for field and
        /// adds VersionNumber.
        /// </summary>
        public static TotalFeedbackInfoUpdateDataContract TransformToUpdateAttributeGroup(TotalFeedbackInfo ent)
        {
            TotalFeedbackInfoUpdateDataContract dc = null;
    
            if (ent != null)
            {
                dc = new TotalFeedbackInfoUpdateDataContract();
                
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                
                dc.ReplyIdentifier = ent.ReplyIdentifier;
                if(ent.LotIdentifier != null)
                {
                    dc.LotIdentifier = ent.LotIdentifier;
                }
                if(ent.EnvelopeName != null)
                {
                    dc.EnvelopeName = ent.EnvelopeName;
                }
                
                dc.BuyerState = Transform(ent.BuyerState);
                dc.EffectiveDate = ent.EffectiveDate;
                dc.BuyerStateWeight = ent.BuyerStateWeight;
                
                dc.Id = ent.Id;
                if(ent.BusinessEventTotalFeedbackInfoId.HasValue)
                {
                    dc.BusinessEventTotalFeedbackInfoId = ent.BusinessEventTotalFeedbackInfoId;
                }
                // VersionNumber is the one field this update contract carries that the feedback
                // create contract does not.
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }
    
        /// <summary>
        /// Converts a feedback entity list to update contracts by handing the single-item overload
        /// to the base helper.
        /// </summary>
        public static CustomListDataContract<TotalFeedbackInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TotalFeedbackInfo> ents)
        {
            return TransformEntityListToDataContractList<TotalFeedbackInfoUpdateDataContract, TotalFeedbackInfo>(ents, TransformToUpdateAttributeGroup);
        }
        #endregion
    }
}
