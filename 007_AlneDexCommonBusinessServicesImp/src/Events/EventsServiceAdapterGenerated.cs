/*
 * Converts event-related objects between business entities and the data contracts used at the
 * service boundary, in both directions, through static Transform overloads that the compiler picks
 * by argument type. Each single-object overload here returns null for null input; otherwise it
 * creates a new target and copies fields one at a time. Entity-to-contract conversions also copy
 * audit fields through SOAAdapter, and contract-to-entity conversions mark the new entity old when
 * its Id is positive and copy VersionNumber. Nested enumerations, lists and sub-objects go through
 * further Transform overloads, and list overloads pass each element to a base class helper with
 * the matching single-object overload. The methods are static and keep no state between calls.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Data.Expressions;
    using Fenlalio.CommonLibrary.Data.Processes.Expressions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.CommonLibrary.Services.Implementation.Communications;
    using AlneDex.CommonBusiness.Entities.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    
    
    /// <summary>
    /// The class <c>EventsServiceAdapter</c>.
    /// </summary>
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        #region Transform EventOwner methods

        /// <summary>
        /// Convert the EventOwnerDataContract to EventOwner.
        /// </summary>
        /// <param name="dc">The EventOwnerDataContract.</param>
        /// <returns>EventOwner object.</returns>
        public static EventOwner Transform(EventOwnerDataContract dc)
        {
            // Starting from null means a null contract yields a null entity rather than an empty
            // one, so callers must check the result before using it.
            EventOwner businessObject = null;
            if (dc != null)
            {
                businessObject = new EventOwner();
                businessObject.InternalUID = dc.InternalUID;
                // The test reads the contract's Id before the entity's Id is assigned further
                // down, so the order of these steps does not affect it. For example, Id 17 calls
                // MarkOld, while Id 0 or a negative Id leaves the entity in whatever state its
                // constructor gave it.
                if (dc.Id > 0)
                {
                    businessObject.MarkOld();
                }
            
                // Primitive properties
                
				businessObject.Key = dc.Key;
				
				// Id is copied even when it is zero or negative, so the entity keeps the caller's
				// value whether or not MarkOld ran above.
				businessObject.Id = dc.Id;
				
				businessObject.EventSubscriptionOwnersId = dc.EventSubscriptionOwnersId;
				
				businessObject.VersionNumber = dc.VersionNumber;
            }
           
			// The result is either null or a fully populated entity; no partly filled object is
			// returned.
			return businessObject;
        }

        /// <summary>
        /// Converts an custom list of EventOwnerDataContract to an Entity List of EventOwner.
        /// </summary>
        /// <param name="dcs">A CustomList<EventOwnerDataContract> object to convert.</param>
        /// <returns>An EntityList<EventOwner> object.</returns>
        public static EntityList<EventOwner> Transform(CustomListDataContract<EventOwnerDataContract> dcs)
        {
            // The method group Transform resolves to the EventOwnerDataContract-to-EventOwner
            // overload because of the generic arguments given here, so each list element goes
            // through the single-object conversion above.
            return TransformDataContractListToEntityList<EventOwner, EventOwnerDataContract>(dcs, Transform);
        }
        
        #endregion
        #region Transform EventSubscriptionMarketItem methods

        /// <summary>
        /// Convert the EventSubscriptionMarketItem to EventSubscriptionMarketItemDataContract.
        /// </summary>
        /// <param name="ent">The EventSubscriptionMarketItem.</param>
        /// <returns>EventSubscriptionMarketItemDataContract object.</returns>
        public static EventSubscriptionMarketItemDataContract Transform(EventSubscriptionMarketItem ent)
        {
            // A null entity yields a null contract, which matters where list conversions or
            // optional properties pass null through.
            EventSubscriptionMarketItemDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new EventSubscriptionMarketItemDataContract();
                dataContract.InternalUID = ent.InternalUID;
                
                // Audit fields are copied right after InternalUID and before the plain properties,
                // so a later assignment here would overwrite anything the audit step set on the
                // same property.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract);
            
                // Primitive properties
                
				dataContract.Code = ent.Code;
				
				dataContract.Name = ent.Name;
				
                // Optional values are copied only when present, so for a null Description the
                // contract keeps whatever value its constructor gives that property.
                if (ent.Description != null)
                {
				    dataContract.Description = ent.Description;
				}
				
				dataContract.Id = ent.Id;
				
                // As with Description, a null EventSubscriptionMarketsId leaves the contract's
                // default value in place instead of assigning null over it.
                if (ent.EventSubscriptionMarketsId != null)
                {
				    dataContract.EventSubscriptionMarketsId = ent.EventSubscriptionMarketsId;
				}
            }
           
			return dataContract;
        }

        /// <summary>
        /// Converts an custom list of EventSubscriptionMarketItem to a CustomList of EventSubscriptionMarketItemDataContract.
        /// </summary>
        /// <param name="ents">A CustomList<EventSubscriptionMarketItem> object to convert.</param>
        /// <returns>An CustomList<EventSubscriptionMarketItemDataContract> object.</returns>
        public static CustomListDataContract<EventSubscriptionMarketItemDataContract> Transform(CustomList<EventSubscriptionMarketItem> ents)
        {
            // The element converter resolves to the entity-to-contract overload above, since the
            // generic arguments fix the element types as EventSubscriptionMarketItem in and its
            // data contract out.
            return TransformEntityListToDataContractList<EventSubscriptionMarketItemDataContract, EventSubscriptionMarketItem>(ents, Transform);
        }
        
        /// <summary>
        /// Convert the EventSubscriptionMarketItemDataContract to EventSubscriptionMarketItem.
        /// </summary>
        /// <param name="dc">The EventSubscriptionMarketItemDataContract.</param>
        /// <returns>EventSubscriptionMarketItem object.</returns>
        public static EventSubscriptionMarketItem Transform(EventSubscriptionMarketItemDataContract dc)
        {
            EventSubscriptionMarketItem businessObject = null;
            if (dc != null)
            {
                businessObject = new EventSubscriptionMarketItem();
                businessObject.InternalUID = dc.InternalUID;
                // The same rule as for event owners applies: only a positive Id marks the new
                // entity old, so a contract with Id 0 produces an entity in its constructor state.
                if (dc.Id > 0)
                {
                    businessObject.MarkOld();
                }
            
                // Primitive properties
                
				businessObject.Code = dc.Code;
				
				businessObject.Name = dc.Name;
				
                if (dc.Description != null)
                {
				    businessObject.Description = dc.Description;
				}
				
				businessObject.Id = dc.Id;
				
                if (dc.EventSubscriptionMarketsId != null)
                {
				    businessObject.EventSubscriptionMarketsId = dc.EventSubscriptionMarketsId;
				}
				
				// VersionNumber is the last value copied onto the entity, after Id and the
				// optional fields.
				businessObject.VersionNumber = dc.VersionNumber;
            }
           
			return businessObject;
        }

        /// <summary>
        /// Converts an custom list of EventSubscriptionMarketItemDataContract to an Entity List of EventSubscriptionMarketItem.
        /// </summary>
        /// <param name="dcs">A CustomList<EventSubscriptionMarketItemDataContract> object to convert.</param>
        /// <returns>An EntityList<EventSubscriptionMarketItem> object.</returns>
        public static EntityList<EventSubscriptionMarketItem> Transform(CustomListDataContract<EventSubscriptionMarketItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventSubscriptionMarketItem, EventSubscriptionMarketItemDataContract>(dcs, Transform);
        }
        
        #endregion
        #region Transform EventCatalog methods

        /// <summary>
        /// Convert the EventCatalog to EventCatalogDataContract.
        /// </summary>
        /// <param name="ent">The EventCatalog.</param>
        /// <returns>EventCatalogDataContract object.</returns>
        public static EventCatalogDataContract Transform(EventCatalog ent)
        {
            EventCatalogDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new EventCatalogDataContract();
                dataContract.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract);
            
                // Primitive properties
                
				dataContract.Active = ent.Active;
				
				// Level and Type are converted through the Transform overloads for their own types
				// rather than copied directly, so the entity and contract types of these members
				// can differ.
				dataContract.Level = Transform(ent.Level);
				
				dataContract.Type = Transform(ent.Type);
				
                // Each multi-language value is assigned through a local typed as the contract-side
                // collection, so the entity value is converted to that type before it reaches the
                // contract. The reverse direction does the same with
                // MultiLanguageAttribute<string>.
                MultiLanguageDataContractValueCollection<string> tmpName = ent.Name;
				dataContract.Name = tmpName;
                MultiLanguageDataContractValueCollection<string> tmpDescription = ent.Description;
				dataContract.Description = tmpDescription;
                // Category, SubCategory, ExposedParameters and SenderEmailAddress are optional,
                // and each is copied only when it is non-null on the entity.
                if (ent.Category != null)
                {
				    dataContract.Category = ent.Category;
				}
				
                if (ent.SubCategory != null)
                {
				    dataContract.SubCategory = ent.SubCategory;
				}
				
                if (ent.ExposedParameters != null)
                {
				    // ExposedParameters is a nested value that passes through its own Transform
				    // overload, and only when present, so a null collection is never handed to
				    // that overload.
				    dataContract.ExposedParameters = Transform(ent.ExposedParameters);
				}
				
                if (ent.SenderEmailAddress != null)
                {
				    dataContract.SenderEmailAddress = ent.SenderEmailAddress;
				}
				
				dataContract.Id = ent.Id;
				
				dataContract.UniqueIdentifier = ent.UniqueIdentifier;
				
				dataContract.DefaultLanguage = ent.DefaultLanguage;
            }
           
			return dataContract;
        }

        /// <summary>
        /// Converts an custom list of EventCatalog to a CustomList of EventCatalogDataContract.
        /// </summary>
        /// <param name="ents">A CustomList<EventCatalog> object to convert.</param>
        /// <returns>An CustomList<EventCatalogDataContract> object.</returns>
        public static CustomListDataContract<EventCatalogDataContract> Transform(CustomList<EventCatalog> ents)
        {
            // The element converter resolves to the EventCatalog-to-contract overload, which
            // returns null for null elements rather than throwing.
            return TransformEntityListToDataContractList<EventCatalogDataContract, EventCatalog>(ents, Transform);
        }
        
        /// <summary>
        /// Convert the EventCatalogDataContract to EventCatalog.
        /// </summary>
        /// <param name="dc">The EventCatalogDataContract.</param>
        /// <returns>EventCatalog object.</returns>
        public static EventCatalog Transform(EventCatalogDataContract dc)
        {
            EventCatalog businessObject = null;
            if (dc != null)
            {
                businessObject = new EventCatalog();
                businessObject.InternalUID = dc.InternalUID;
                // Positive Ids mark the catalog old before its fields are filled in. For example,
                // a contract with Id 5 yields an entity marked old that also carries Id 5.
                if (dc.Id > 0)
                {
                    businessObject.MarkOld();
                }
            
                // Primitive properties
                
				businessObject.Active = dc.Active;
				
				businessObject.Level = Transform(dc.Level);
				
				businessObject.Type = Transform(dc.Type);
				
                // The local typed as MultiLanguageAttribute<string> converts the contract's
                // multi-language collection to the entity-side type before assignment. Name and
                // Description are copied without a null check.
                MultiLanguageAttribute<string> tmpName = dc.Name;
				businessObject.Name = tmpName;
                MultiLanguageAttribute<string> tmpDescription = dc.Description;
				businessObject.Description = tmpDescription;
                if (dc.Category != null)
                {
				    businessObject.Category = dc.Category;
				}
				
                if (dc.SubCategory != null)
                {
				    businessObject.SubCategory = dc.SubCategory;
				}
				
                if (dc.ExposedParameters != null)
                {
				    // The nested parameter collection is converted only when present, mirroring
				    // the entity-to-contract direction.
				    businessObject.ExposedParameters = Transform(dc.ExposedParameters);
				}
				
                if (dc.SenderEmailAddress != null)
                {
				    businessObject.SenderEmailAddress = dc.SenderEmailAddress;
				}
				
				businessObject.Id = dc.Id;
				
				businessObject.UniqueIdentifier = dc.UniqueIdentifier;
				
				businessObject.DefaultLanguage = dc.DefaultLanguage;
				
				businessObject.VersionNumber = dc.VersionNumber;
            }
           
			return businessObject;
        }

        /// <summary>
        /// Converts an custom list of EventCatalogDataContract to an Entity List of EventCatalog.
        /// </summary>
        /// <param name="dcs">A CustomList<EventCatalogDataContract> object to convert.</param>
        /// <returns>An EntityList<EventCatalog> object.</returns>
        public static EntityList<EventCatalog> Transform(CustomListDataContract<EventCatalogDataContract> dcs)
        {
            // The converter resolves to the EventCatalogDataContract-to-EventCatalog overload, so
            // every element receives the same positive-Id handling.
            return TransformDataContractListToEntityList<EventCatalog, EventCatalogDataContract>(dcs, Transform);
        }
        
        #endregion
        #region Transform EventSubscription methods

        /// <summary>
        /// Convert the EventSubscription to EventSubscriptionDataContract.
        /// </summary>
        /// <param name="ent">The EventSubscription.</param>
        /// <returns>EventSubscriptionDataContract object.</returns>
        public static EventSubscriptionDataContract Transform(EventSubscription ent)
        {
            EventSubscriptionDataContract dataContract = null;
            if (ent != null)
            {
                dataContract = new EventSubscriptionDataContract();
                dataContract.InternalUID = ent.InternalUID;
                
                // Audit fields are set before the subscription's own properties are copied, as in
                // the other entity-to-contract conversions.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dataContract);
            
                // Primitive properties
                
				dataContract.Name = ent.Name;
				
                if (ent.Code != null)
                {
				    dataContract.Code = ent.Code;
				}
				
				dataContract.Description = ent.Description;
				
                if (ent.BeginDate != null)
                {
				    dataContract.BeginDate = ent.BeginDate;
				}
				
                if (ent.EndDate != null)
                {
				    dataContract.EndDate = ent.EndDate;
				}
				
				// EventCatalog, JobType and Recipients are copied without a null check, so
				// handling a null value for these is left to the assignment or to the called
				// Transform overload.
				dataContract.EventCatalog = ent.EventCatalog;
				
				// JobType and Recipients go through the Transform overloads for their types, while
				// EventCatalog is assigned as it stands.
				dataContract.JobType = Transform(ent.JobType);
				
				dataContract.Recipients = Transform(ent.Recipients);
				
                if (ent.Markets != null)
                {
				    dataContract.Markets = Transform(ent.Markets);
				}
				
                if (ent.CustomRecipients != null)
                {
				    dataContract.CustomRecipients = Transform(ent.CustomRecipients);
				}
				
                if (ent.DateEventConfigurations != null)
                {
				    dataContract.DateEventConfigurations = Transform(ent.DateEventConfigurations);
				}
				
                if (ent.MessageSubject != null)
                {
				    dataContract.MessageSubject = ent.MessageSubject;
				}
				
                if (ent.MessageBody != null)
                {
				    dataContract.MessageBody = ent.MessageBody;
				}
				
                if (ent.ParametersEvaluationMode != null)
                {
				    dataContract.ParametersEvaluationMode = Transform(ent.ParametersEvaluationMode);
				}
				
                if (ent.MailPriority != null)
                {
				    // MailPriority uses CommunicationsServiceAdapter's conversion, so the mapping
				    // for this value is taken from that adapter rather than from this class.
				    dataContract.MailPriority = CommunicationsServiceAdapter.Transform(ent.MailPriority);
				}
				
                if (ent.TaskTemplate != null)
                {
				    dataContract.TaskTemplate = Transform(ent.TaskTemplate);
				}
				
                if (ent.CloseTaskUID != null)
                {
				    dataContract.CloseTaskUID = ent.CloseTaskUID;
				}
				
				// Owners is converted without a null check, unlike Markets, CustomRecipients and
				// Parameters, so what a null Owners becomes depends on the overload chosen for its
				// type.
				dataContract.Owners = Transform(ent.Owners);
				
                if (ent.Parameters != null)
                {
				    dataContract.Parameters = Transform(ent.Parameters);
				}
				
                if (ent.RelatedToObjectKey != null)
                {
				    dataContract.RelatedToObjectKey = ent.RelatedToObjectKey;
				}
				
                if (ent.Attachments != null)
                {
				    dataContract.Attachments = Transform(ent.Attachments);
				}
				
                if (ent.SenderEmailAddress != null)
                {
				    dataContract.SenderEmailAddress = ent.SenderEmailAddress;
				}
				
                if (ent.CertificateThumbprint != null)
                {
				    dataContract.CertificateThumbprint = ent.CertificateThumbprint;
				}
				
                if (ent.EmailEventType != null)
                {
				    dataContract.EmailEventType = Transform(ent.EmailEventType);
				}
				
                if (ent.EmailContentId != null)
                {
				    dataContract.EmailContentId = ent.EmailContentId;
				}
				
				dataContract.IsEventAdmin = ent.IsEventAdmin;
				
				dataContract.Id = ent.Id;
				
				// ActivationState is converted through CommonServiceAdapter and is not guarded by
				// a null check.
				dataContract.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				
				dataContract.UniqueIdentifier = ent.UniqueIdentifier;
            }
           
			// The contract is null only for a null entity; any optional member that was null on
			// the entity keeps its default on the contract.
			return dataContract;
        }

        /// <summary>
        /// Converts an custom list of EventSubscription to a CustomList of EventSubscriptionDataContract.
        /// </summary>
        /// <param name="ents">A CustomList<EventSubscription> object to convert.</param>
        /// <returns>An CustomList<EventSubscriptionDataContract> object.</returns>
        public static CustomListDataContract<EventSubscriptionDataContract> Transform(CustomList<EventSubscription> ents)
        {
            // The element converter resolves to the EventSubscription-to-contract overload above,
            // so each element gets the audit fields and the conditional copies of its optional
            // members.
            return TransformEntityListToDataContractList<EventSubscriptionDataContract, EventSubscription>(ents, Transform);
        }
        
        #endregion
        
    }
}
