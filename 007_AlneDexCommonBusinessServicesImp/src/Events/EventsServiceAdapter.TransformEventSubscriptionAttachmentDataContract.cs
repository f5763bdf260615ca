/*
 * Converts event-related domain entities to and from their service data contracts, as overloads of
 * one static Transform method on this partial adapter class. Each contract-to-entity overload
 * builds a new entity, copies InternalUID, calls MarkOld when the incoming Id is positive, then
 * copies fields and VersionNumber. Each entity-to-contract overload builds a new contract, fills
 * audit fields through SetAuditFieldsInDataContract, then copies fields. Nested enumeration and
 * collection values go through other Transform overloads, chosen by the argument's type. Each list
 * overload hands a whole list to a base-class helper, with the matching single-item overload as
 * the element converter.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Entities.Events.Enumerations;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.DataContracts;
using Fenlalio.CommonLibrary.Services.Implementation.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
	/// <summary>
	/// Owning Use case:  EventsServices
	/// Owning Component: CommonBusiness
	/// Pattern Applied:  Information Expert
	/// Responsability:   Provides a facade for Generated Adapter
	/// </summary>
	public partial class EventsServiceAdapter : ServiceAdapterBase
	{

		
		/// <summary>
		/// Returns null for null input, otherwise a new entity; the MarkOld decision reads dc.Id
		/// before result.Id is assigned further down.
		/// </summary>
		public static EventSubscriptionAttachment Transform(EventSubscriptionAttachmentDataContract dc)
		{
			EventSubscriptionAttachment result = null;
			if(dc != null)
			{
				result = new EventSubscriptionAttachment();
				result.InternalUID = dc.InternalUID;

				// Only a positive Id counts as an existing record: Id 15 calls MarkOld, while Id 0
				// leaves the entity as its constructor made it.
				if (dc.Id > 0)
					result.MarkOld();
				
				result.Name = dc.Name;
				
				// A null format is skipped, so the entity keeps its own initial value instead of
				// being overwritten with null.
				if(dc.ReceiptNameFormat != null)
					result.ReceiptNameFormat = dc.ReceiptNameFormat;
				
				// These values are assigned without a null check; the overloads used are selected
				// by the declared types of dc.Type and dc.Properties.
				result.Type = Transform(dc.Type);
				result.Properties = Transform(dc.Properties);
				result.Id = dc.Id;

				// The nullable foreign key is copied only when it has a value, so an empty key
				// leaves the entity's default in place.
				if(dc.EventSubscriptionAttachmentsId.HasValue)
					result.EventSubscriptionAttachmentsId = dc.EventSubscriptionAttachmentsId;

                result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		/// <summary>
		/// The method group Transform is bound to whichever single-item overload fits the helper's
		/// element converter for these type arguments, which is the contract-to-entity overload
		/// above.
		/// </summary>
		public static EntityList<EventSubscriptionAttachment> Transform(CustomListDataContract<EventSubscriptionAttachmentDataContract> dcs)
		{
			return TransformDataContractListToEntityList<EventSubscriptionAttachment, EventSubscriptionAttachmentDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Returns null for null input; the contract side has no MarkOld step, and audit fields are
		/// filled before the business fields.
		/// </summary>
		public static EmailContentDataContract Transform(EmailContent ent)
		{
			EmailContentDataContract result = null;
			if(ent != null)
			{
				result = new EmailContentDataContract();
				result.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, result);
				
				result.Name = ent.Name;
				
				// Code and Description are copied only when non-null, while Name is copied even
				// when null.
				if(ent.Code != null)
					result.Code = ent.Code;
				
				if(ent.Description != null)
					result.Description = ent.Description;
				
				result.TemplateId = ent.TemplateId;
				// The three multi-language fields are converted by explicit casts to the contract
				// collection type rather than by a Transform overload.
				result.BodyHTMLCode = (MultiLanguageDataContractValueCollection<string>)ent.BodyHTMLCode;
				result.TitleHTMLCode = (MultiLanguageDataContractValueCollection<string>)ent.TitleHTMLCode;
				result.Subject = (MultiLanguageDataContractValueCollection<string>)ent.Subject;
				result.Id = ent.Id;
				result.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return result;
		}

		public static CustomListDataContract<EmailContentDataContract> Transform(CustomList<EmailContent> ents)
		{
			return TransformEntityListToDataContractList<EmailContentDataContract, EmailContent>(ents, Transform);
		}

		/// <summary>
		/// Mirror of the entity-to-contract overload: it casts the multi-language fields back to
		/// MultiLanguageAttribute&lt;string&gt; and also carries VersionNumber.
		/// </summary>
		public static EmailContent Transform(EmailContentDataContract dc)
		{
			EmailContent result = null;
			if(dc != null)
			{
				result = new EmailContent();
				result.InternalUID = dc.InternalUID;

				if (dc.Id > 0)
					result.MarkOld();
				
				result.Name = dc.Name;
				
				if(dc.Code != null)
					result.Code = dc.Code;
				
				if(dc.Description != null)
					result.Description = dc.Description;
				
				result.TemplateId = dc.TemplateId;
				result.BodyHTMLCode = (MultiLanguageAttribute<string>)dc.BodyHTMLCode;
				result.TitleHTMLCode = (MultiLanguageAttribute<string>)dc.TitleHTMLCode;
				result.Subject = (MultiLanguageAttribute<string>)dc.Subject;
				result.Id = dc.Id;
				result.DefaultLanguage = dc.DefaultLanguage;

                result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		public static EntityList<EmailContent> Transform(CustomListDataContract<EmailContentDataContract> dcs)
		{
			return TransformDataContractListToEntityList<EmailContent, EmailContentDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Each optional field is copied only when it is non-null, so an absent value leaves the
		/// contract's default; Subject and Id are always copied.
		/// </summary>
		public static UserTaskEventTemplateDataContract Transform(UserTaskEventTemplate ent)
		{
			UserTaskEventTemplateDataContract result = null;
			if(ent != null)
			{
				result = new UserTaskEventTemplateDataContract();
				result.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, result);
				
				if(ent.DaysToLimitDate != null) 
					result.DaysToLimitDate = ent.DaysToLimitDate;
				
				// The related-to, task type, priority and reminder period values pass through
				// their own Transform overloads, called only for non-null input.
				if(ent.TaskRelatedTo != null)
					result.TaskRelatedTo = Transform(ent.TaskRelatedTo);
				
				if(ent.Url != null)
					result.Url = ent.Url;
				
				if(ent.TaskType != null)
					result.TaskType = Transform(ent.TaskType);
				
				if(ent.Priority != null)
					result.Priority = Transform(ent.Priority);
				
				if(ent.SendReminder != null) 
					result.SendReminder = ent.SendReminder;
				
				if(ent.ReminderPeriod != null)
					result.ReminderPeriod = Transform(ent.ReminderPeriod);
				
				if(ent.Description != null)
					result.Description = ent.Description;
				
				result.Subject = ent.Subject;
				result.Id = ent.Id;

				if(ent.EventSubscriptionTaskTemplateId.HasValue)
					result.EventSubscriptionTaskTemplateId = ent.EventSubscriptionTaskTemplateId;
			}
			
			return result;
		}

		public static CustomListDataContract<UserTaskEventTemplateDataContract> Transform(CustomList<UserTaskEventTemplate> ents)
		{
			return TransformEntityListToDataContractList<UserTaskEventTemplateDataContract, UserTaskEventTemplate>(ents, Transform);
		}

		/// <summary>
		/// Same rule as the reverse overload, except that the contract's nullable enumerations are
		/// tested with HasValue before they are converted.
		/// </summary>
		public static UserTaskEventTemplate Transform(UserTaskEventTemplateDataContract dc)
		{
			UserTaskEventTemplate result = null;
			if(dc != null)
			{
				result = new UserTaskEventTemplate();
				result.InternalUID = dc.InternalUID;

				if (dc.Id > 0)
					result.MarkOld();
				
				if(dc.DaysToLimitDate != null)
					result.DaysToLimitDate = dc.DaysToLimitDate;
				
				// With TaskRelatedTo unset, the Transform call is skipped and the entity keeps its
				// initial value.
				if(dc.TaskRelatedTo.HasValue)
					result.TaskRelatedTo = Transform(dc.TaskRelatedTo);
				
				if(dc.Url != null)
					result.Url = dc.Url;
				
				if(dc.TaskType.HasValue)
					result.TaskType = Transform(dc.TaskType);
				
				if(dc.Priority.HasValue)
					result.Priority = Transform(dc.Priority);
				
				if(dc.SendReminder != null)
					result.SendReminder = dc.SendReminder;
				
				if(dc.ReminderPeriod.HasValue)
					result.ReminderPeriod = Transform(dc.ReminderPeriod);
				
				if(dc.Description != null)
					result.Description = dc.Description;
				
				// Subject is copied without a check, so a null subject reaches the entity as null.
				result.Subject = dc.Subject;
				result.Id = dc.Id;

				if(dc.EventSubscriptionTaskTemplateId.HasValue)
					result.EventSubscriptionTaskTemplateId = dc.EventSubscriptionTaskTemplateId;

                // VersionNumber is copied only when building entities.
                result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		public static EntityList<UserTaskEventTemplate> Transform(CustomListDataContract<UserTaskEventTemplateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<UserTaskEventTemplate, UserTaskEventTemplateDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Copies a list-of-values item: its display text, its identifier and its Id.
		/// </summary>
		public static DateEventConfigurationDateTypeDataContract Transform(DateEventConfigurationDateType ent)
		{
			DateEventConfigurationDateTypeDataContract result = null;
			if(ent != null)
			{
				result = new DateEventConfigurationDateTypeDataContract();
				result.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, result);
				
				result.LovText = ent.LovText;
				result.LovIdentifier = ent.LovIdentifier;
				result.Id = ent.Id;
			}
			
			return result;
		}

		public static CustomListDataContract<DateEventConfigurationDateTypeDataContract> Transform(CustomList<DateEventConfigurationDateType> ents)
		{
			return TransformEntityListToDataContractList<DateEventConfigurationDateTypeDataContract, DateEventConfigurationDateType>(ents, Transform);
		}

		/// <summary>
		/// The same positive-Id rule applies: Id 3 calls MarkOld, while Id 0 leaves the entity in
		/// its constructed state.
		/// </summary>
		public static DateEventConfigurationDateType Transform(DateEventConfigurationDateTypeDataContract dc)
		{
			DateEventConfigurationDateType result = null;
			if(dc != null)
			{
				result = new DateEventConfigurationDateType();
				result.InternalUID = dc.InternalUID;

				if (dc.Id > 0)
					result.MarkOld();
				
				result.LovText = dc.LovText;
				result.LovIdentifier = dc.LovIdentifier;
				result.Id = dc.Id;

                result.VersionNumber = dc.VersionNumber;
			}
			
			return result;
		}

		public static EntityList<DateEventConfigurationDateType> Transform(CustomListDataContract<DateEventConfigurationDateTypeDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DateEventConfigurationDateType, DateEventConfigurationDateTypeDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Label, Name and IsVisible are copied directly, while Type goes through a Transform
		/// overload chosen by its type.
		/// </summary>
		public static EventCatalogParameterDataContract Transform(EventCatalogParameter ent)
		{
			EventCatalogParameterDataContract result = null;
			if(ent != null)
			{
				result = new EventCatalogParameterDataContract();
				result.InternalUID = ent.InternalUID;

				SetAuditFieldsInDataContract(ent, result);
				
				result.Name = ent.Name;
				result.Label = ent.Label;
				result.IsVisible = ent.IsVisible;
				result.Type = Transform(ent.Type);
				result.Id = ent.Id;

				// The parent link is a nullable key, copied only when it has a value.
				if(ent.EventCatalogExposedParametersId.HasValue)
					result.EventCatalogExposedParametersId = ent.EventCatalogExposedParametersId;
			}
			
			return result;
		}

	}//end of auto-generated class EventsServiceAdapter 
} //end of auto-generated namespace AlneDex.CommonBusiness.Services.Implementation.Events 
