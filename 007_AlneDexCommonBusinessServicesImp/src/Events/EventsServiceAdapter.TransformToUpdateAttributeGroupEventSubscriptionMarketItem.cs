/*
 * Converts event-related entities to and from their create and update data contracts. Each
 * single-item method returns null for a null input; otherwise it builds a fresh object and copies
 * fields across one at a time. Each list overload passes the single-item method to the base-class
 * list helper, which applies it to every element. Entity-to-contract methods also copy audit
 * fields, while contract-to-entity methods instead call MarkOld when the incoming Id is positive.
 * The update methods also copy VersionNumber, which the create methods leave out.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
    	/// <summary>
    	/// Builds the update contract for a market item: identity, audit fields, Code, Name,
    	/// Description, Id, EventSubscriptionMarketsId and VersionNumber.
    	/// </summary>
    	public static EventSubscriptionMarketItemUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionMarketItem ent)
    	{
    		EventSubscriptionMarketItemUpdateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new EventSubscriptionMarketItemUpdateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			// Audit fields go only from entity to contract; none of the Transform methods here
    			// copy them back into an entity.
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.Code = ent.Code;
    			dc.Name = ent.Name;
    			// Description is assigned only when non-null, so a null leaves the new contract's
    			// default value in place rather than writing null.
    			if (ent.Description != null)
    			{
    				dc.Description = ent.Description;
    			}
    			dc.Id = ent.Id;
    	
    			// Same null guard as Description: a null EventSubscriptionMarketsId is skipped,
    			// not copied.
    			if (ent.EventSubscriptionMarketsId != null)
    			{
    				dc.EventSubscriptionMarketsId = ent.EventSubscriptionMarketsId;
    			}
    			dc.VersionNumber = ent.VersionNumber;
    		}
    
    		return dc;
    	}
    	/// <summary>
    	/// Runs each element through the single-item overload for EventSubscriptionMarketItem; the
    	/// compiler picks the overload from the list's element type.
    	/// </summary>
    	public static CustomListDataContract <EventSubscriptionMarketItemUpdateDataContract> TransformToUpdateAttributeGroup (CustomList<EventSubscriptionMarketItem> ents)
        {
             return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

    	/// <summary>
    	/// Rebuilds a market item entity from its update contract, mirroring the fields sent out
    	/// above except the audit fields.
    	/// </summary>
    	public static EventSubscriptionMarketItem Transform(EventSubscriptionMarketItemUpdateDataContract dc)
        {
    	    EventSubscriptionMarketItem ent = null;
    
    		if (!ReferenceEquals(dc, null))
            {
                ent = new EventSubscriptionMarketItem();
                ent.InternalUID = dc.InternalUID;
    			// Whether the entity is marked old depends only on the incoming Id, checked before
    			// ent.Id is assigned: Id 42 calls MarkOld, while Id 0 or a negative Id leaves the
    			// entity in its default state.
    			if(dc.Id > 0 )
    			{
    				ent.MarkOld();
    			}
    
    			ent.Code = dc.Code;
    			ent.Name = dc.Name;
    			if (dc.Description!= null)
    			{
    				ent.Description = dc.Description;
    			}
                ent.Id = dc.Id;
    	
    			// A null EventSubscriptionMarketsId in the contract is skipped, leaving the
    			// entity's default value.
    			if (dc.EventSubscriptionMarketsId != null)
    			{
    				ent.EventSubscriptionMarketsId = dc.EventSubscriptionMarketsId;
    			}
                // VersionNumber comes back from the contract unchanged; the create-contract
                // methods below have no such field to copy.
                ent.VersionNumber = dc.VersionNumber;
    		}
    
    		return ent;
        }	
    			
        /// <summary>
        /// Applies the market item Transform to each contract in the list through the base-class
        /// helper.
        /// </summary>
        public static EntityList<EventSubscriptionMarketItem> Transform (CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> dcs)
        {
             return TransformDataContractListToEntityList(dcs, Transform);
        }
    
    
    	/// <summary>
    	/// Create contract for an event owner: Key, Id and the optional EventSubscriptionOwnersId,
    	/// with no VersionNumber.
    	/// </summary>
    	public static EventOwnerCreateDataContract TransformToCreateAttributeGroup(EventOwner ent)
    	{
    		EventOwnerCreateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new EventOwnerCreateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.Key = ent.Key;
    			dc.Id = ent.Id;
    	
    			// EventSubscriptionOwnersId is copied only when non-null.
    			if (ent.EventSubscriptionOwnersId != null)
    			{
    				dc.EventSubscriptionOwnersId = ent.EventSubscriptionOwnersId;
    			}
    		}
    
    		return dc;
    	}
    	public static CustomListDataContract <EventOwnerCreateDataContract> TransformToCreateAttributeGroup (CustomList<EventOwner> ents)
        {
             return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

    	/// <summary>
    	/// Rebuilds an owner from a create contract; a create contract carrying a positive Id still
    	/// leads to MarkOld.
    	/// </summary>
    	public static EventOwner Transform(EventOwnerCreateDataContract dc)
        {
    	    EventOwner ent = null;
    
    		if (!ReferenceEquals(dc, null))
            {
                ent = new EventOwner();
                ent.InternalUID = dc.InternalUID;
    			// Same rule as the other reverse transforms: MarkOld only for Id greater than
    			// zero.
    			if(dc.Id > 0 )
    			{
    				ent.MarkOld();
    			}
    
    			ent.Key = dc.Key;
                ent.Id = dc.Id;
    	
    			if (dc.EventSubscriptionOwnersId != null)
    			{
    				ent.EventSubscriptionOwnersId = dc.EventSubscriptionOwnersId;
    			}
    		}
    
    		return ent;
        }	
    			
        public static EntityList<EventOwner> Transform (CustomListDataContract<EventOwnerCreateDataContract> dcs)
        {
             return TransformDataContractListToEntityList(dcs, Transform);
        }
    
    	/// <summary>
    	/// Update contract for an owner: the same fields as the create contract plus VersionNumber.
    	/// </summary>
    	public static EventOwnerUpdateDataContract TransformToUpdateAttributeGroup(EventOwner ent)
    	{
    		EventOwnerUpdateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new EventOwnerUpdateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.Key = ent.Key;
    			dc.Id = ent.Id;
    	
    			if (ent.EventSubscriptionOwnersId != null)
    			{
    				dc.EventSubscriptionOwnersId = ent.EventSubscriptionOwnersId;
    			}
    			dc.VersionNumber = ent.VersionNumber;
    		}
    
    		return dc;
    	}
    	public static CustomListDataContract <EventOwnerUpdateDataContract> TransformToUpdateAttributeGroup (CustomList<EventOwner> ents)
        {
             return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

    	/// <summary>
    	/// Rebuilds an owner from an update contract, including VersionNumber, which the
    	/// create-contract path does not set.
    	/// </summary>
    	public static EventOwner Transform(EventOwnerUpdateDataContract dc)
        {
    	    EventOwner ent = null;
    
    		if (!ReferenceEquals(dc, null))
            {
                ent = new EventOwner();
                ent.InternalUID = dc.InternalUID;
    			if(dc.Id > 0 )
    			{
    				ent.MarkOld();
    			}
    
    			ent.Key = dc.Key;
                ent.Id = dc.Id;
    	
    			if (dc.EventSubscriptionOwnersId != null)
    			{
    				ent.EventSubscriptionOwnersId = dc.EventSubscriptionOwnersId;
    			}
                ent.VersionNumber = dc.VersionNumber;
    		}
    
    		return ent;
        }	
    			
        /// <summary>
        /// The compiler picks this overload over the create-contract one from the list's element
        /// type.
        /// </summary>
        public static EntityList<EventOwner> Transform (CustomListDataContract<EventOwnerUpdateDataContract> dcs)
        {
             return TransformDataContractListToEntityList(dcs, Transform);
        }
    
    	/// <summary>
    	/// Create contract for a date type: LovText, LovIdentifier and Id are copied as they are,
    	/// with no null guards, so nulls pass straight through.
    	/// </summary>
    	public static DateEventConfigurationDateTypeCreateDataContract TransformToCreateAttributeGroup(DateEventConfigurationDateType ent)
    	{
    		DateEventConfigurationDateTypeCreateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new DateEventConfigurationDateTypeCreateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.LovText = ent.LovText;
    			dc.LovIdentifier = ent.LovIdentifier;
    			dc.Id = ent.Id;
    		}
    
    		return dc;
    	}
    	public static CustomListDataContract <DateEventConfigurationDateTypeCreateDataContract> TransformToCreateAttributeGroup (CustomList<DateEventConfigurationDateType> ents)
        {
             return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
    
    	/// <summary>
    	/// Rebuilds a date type from its create contract; a null contract gives null.
    	/// </summary>
    	public static DateEventConfigurationDateType Transform(DateEventConfigurationDateTypeCreateDataContract dc)
        {
    	    DateEventConfigurationDateType ent = null;
    
    		if (!ReferenceEquals(dc, null))
            {
                ent = new DateEventConfigurationDateType();
                ent.InternalUID = dc.InternalUID;
    			// Id greater than zero means MarkOld; for example Id 7 is marked, Id 0 is not.
    			if(dc.Id > 0 )
    			{
    				ent.MarkOld();
    			}
    
    			ent.LovText = dc.LovText;
    			ent.LovIdentifier = dc.LovIdentifier;
                ent.Id = dc.Id;
    		}
    
    		return ent;
        }	
    			
        public static EntityList<DateEventConfigurationDateType> Transform (CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> dcs)
        {
             return TransformDataContractListToEntityList(dcs, Transform);
        }
    
    	/// <summary>
    	/// Update contract for a date type: the create fields plus VersionNumber.
    	/// </summary>
    	public static DateEventConfigurationDateTypeUpdateDataContract TransformToUpdateAttributeGroup(DateEventConfigurationDateType ent)
    	{
    		DateEventConfigurationDateTypeUpdateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new DateEventConfigurationDateTypeUpdateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.LovText = ent.LovText;
    			dc.LovIdentifier = ent.LovIdentifier;
    			dc.Id = ent.Id;
    			dc.VersionNumber = ent.VersionNumber;
    		}
    
    		return dc;
    	}
    	public static CustomListDataContract <DateEventConfigurationDateTypeUpdateDataContract> TransformToUpdateAttributeGroup (CustomList<DateEventConfigurationDateType> ents)
        {
             return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
    
    	/// <summary>
    	/// Reverse of the update contract: LovText, LovIdentifier, Id and VersionNumber are copied
    	/// without null checks.
    	/// </summary>
    	public static DateEventConfigurationDateType Transform(DateEventConfigurationDateTypeUpdateDataContract dc)
        {
    	    DateEventConfigurationDateType ent = null;
    
    		if (!ReferenceEquals(dc, null))
            {
                ent = new DateEventConfigurationDateType();
                ent.InternalUID = dc.InternalUID;
    			if(dc.Id > 0 )
    			{
    				ent.MarkOld();
    			}
    
    			ent.LovText = dc.LovText;
    			ent.LovIdentifier = dc.LovIdentifier;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
    		}
    
    		return ent;
        }	
    			
        public static EntityList<DateEventConfigurationDateType> Transform (CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> dcs)
        {
             return TransformDataContractListToEntityList(dcs, Transform);
        }
    
    	/// <summary>
    	/// Create contract for email content. Name, TemplateId, both HTML bodies, Subject, Id and
    	/// DefaultLanguage are copied as they are, while Code and Description are copied only when
    	/// non-null.
    	/// </summary>
    	public static EmailContentCreateDataContract TransformToCreateAttributeGroup(EmailContent ent)
    	{
    		EmailContentCreateDataContract dc = null;
    
    		if (!ReferenceEquals(ent, null))
    		{
    			dc = new EmailContentCreateDataContract();
    			dc.InternalUID = ent.InternalUID;
    			SetAuditFieldsInDataContract(ent, dc);
    			dc.Name = ent.Name;
    			// Unlike the market item, Code is optional here: a null Code leaves the contract's
    			// default in place.
    			if (ent.Code != null)
    			{
    				dc.Code = ent.Code;
    			}
    			if (ent.Description != null)
    			{
    				dc.Description = ent.Description;
    			}
    	    	
    			dc.TemplateId = ent.TemplateId;
    	    	
    			// BodyHTMLCode and TitleHTMLCode are copied as stored, with no encoding or checks
    			// in this method.
    			dc.BodyHTMLCode = ent.BodyHTMLCode;
    	    	
    			dc.TitleHTMLCode = ent.TitleHTMLCode;
    	    	
    			dc.Subject = ent.Subject;
    			dc.Id = ent.Id;
    	    	
    			// DefaultLanguage is copied last, after Id; none of these assignments depend on
    			// one another, so the order among them does not matter.
    			dc.DefaultLanguage = ent.DefaultLanguage;
    		}
    
    		return dc;
    	}
    	}
        }	
