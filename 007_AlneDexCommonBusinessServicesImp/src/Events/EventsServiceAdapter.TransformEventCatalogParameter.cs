/*
 * Converts event-related entities to and from their data contracts, with a set of static Transform
 * overloads for each type. Each single-item converter returns null for null input. Otherwise it
 * builds a new target and copies fields one at a time, passing nested type values to other
 * Transform overloads. The list overloads give the matching single-item converter to base-class
 * helpers that apply it to each element. Contract-to-entity conversion sets the entity's state
 * from the incoming Id and copies VersionNumber, while entity-to-contract conversion fills audit
 * fields through SOAAdapter.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
		public partial class EventsServiceAdapter : ServiceAdapterBase
		{

		#region EventCatalogParameter
				/// <summary>
				/// The Transform method group passed here binds by overload resolution to the
				/// single-item converter whose parameter is EventCatalogParameter.
				/// </summary>
				public static CustomListDataContract<EventCatalogParameterDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogParameter> ents)
				{
					return TransformEntityListToDataContractList<EventCatalogParameterDataContract, EventCatalogParameter>(ents, Transform);
				}
				/// <summary>
				/// Rebuilds an entity from a contract; a null contract yields null rather than an
				/// empty entity.
				/// </summary>
				public static EventCatalogParameter Transform(EventCatalogParameterDataContract dc)
				{
					EventCatalogParameter res = null;
					if (dc != null)
					{
							res = new EventCatalogParameter();
							// A positive Id calls MarkOld before any other field is set, so the
							// entity is treated as existing. With Id 0 or a negative Id, the
							// entity keeps the state its constructor gave it. For example, Id 42
							// triggers MarkOld and Id 0 does not.
							res.InternalUID = dc.InternalUID;							if (dc.Id > 0)
								res.MarkOld();
							// Type is converted by another Transform overload of this adapter. The
							// parent id is copied only when non-null, so a null in the contract
							// leaves the entity's default in place.
							res.Name = dc.Name;res.Label = dc.Label;res.IsVisible = dc.IsVisible;res.Type = Transform(dc.Type);res.Id = dc.Id;							if (dc.EventCatalogExposedParametersId != null)
								res.EventCatalogExposedParametersId = dc.EventCatalogExposedParametersId;
							// Copying VersionNumber keeps the version the caller sent on the
							// rebuilt entity.
							res.VersionNumber = dc.VersionNumber;
					}

					return res;
				}
				/// <summary>
				/// Reverse list conversion; here Transform binds to the contract-to-entity overload
				/// above.
				/// </summary>
				public static Fenlalio.CommonLibrary.Entities.EntityList<EventCatalogParameter> Transform(CustomListDataContract<EventCatalogParameterDataContract> dcs)
				{
					return TransformDataContractListToEntityList<EventCatalogParameter, EventCatalogParameterDataContract>(dcs, Transform);
				}

		#endregion

		#region TotalFeedbackInfo
				/// <summary>
				/// Builds the outgoing contract, and a null entity maps to null.
				/// </summary>
				public static TotalFeedbackInfoDataContract Transform(TotalFeedbackInfo ent)
				{
					TotalFeedbackInfoDataContract res = null;
					if (ent != null)
					{
							res = new TotalFeedbackInfoDataContract();
							// SOAAdapter fills the audit fields here, so they are not copied one
							// by one in this method.
							res.InternalUID = ent.InternalUID;							SOAAdapter.SetAuditFieldsInDataContract(ent, res);
							// LotIdentifier, EnvelopeName and the parent id are assigned only when
							// non-null, so the contract keeps its own defaults for missing values.
							// BuyerState goes through a separate Transform overload.
							res.ReplyIdentifier = ent.ReplyIdentifier;							if (ent.LotIdentifier != null)
								res.LotIdentifier = ent.LotIdentifier;							if (ent.EnvelopeName != null)
								res.EnvelopeName = ent.EnvelopeName;res.BuyerState = Transform(ent.BuyerState);res.EffectiveDate = ent.EffectiveDate;res.BuyerStateWeight = ent.BuyerStateWeight;res.Id = ent.Id;							if (ent.BusinessEventTotalFeedbackInfoId != null)
								res.BusinessEventTotalFeedbackInfoId = ent.BusinessEventTotalFeedbackInfoId;
					}

					return res;
				}
				/// <summary>
				/// Each element is converted by the entity-to-contract overload just above.
				/// </summary>
				public static CustomListDataContract<TotalFeedbackInfoDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<TotalFeedbackInfo> ents)
				{
					return TransformEntityListToDataContractList<TotalFeedbackInfoDataContract, TotalFeedbackInfo>(ents, Transform);
				}
				/// <summary>
				/// Follows the same pattern as the other contract-to-entity converters: null in,
				/// null out.
				/// </summary>
				public static TotalFeedbackInfo Transform(TotalFeedbackInfoDataContract dc)
				{
					TotalFeedbackInfo res = null;
					if (dc != null)
					{
							res = new TotalFeedbackInfo();
							// An Id greater than zero marks the entity as existing before its
							// fields are filled; Id 0 leaves it as constructed.
							res.InternalUID = dc.InternalUID;							if (dc.Id > 0)
								res.MarkOld();
							// These null guards match the outgoing direction, so a null value
							// leaves the defaults in place on both sides.
							res.ReplyIdentifier = dc.ReplyIdentifier;							if (dc.LotIdentifier != null)
								res.LotIdentifier = dc.LotIdentifier;							if (dc.EnvelopeName != null)
								res.EnvelopeName = dc.EnvelopeName;res.BuyerState = Transform(dc.BuyerState);res.EffectiveDate = dc.EffectiveDate;res.BuyerStateWeight = dc.BuyerStateWeight;res.Id = dc.Id;							if (dc.BusinessEventTotalFeedbackInfoId != null)
								res.BusinessEventTotalFeedbackInfoId = dc.BusinessEventTotalFeedbackInfoId;
							res.VersionNumber = dc.VersionNumber;
					}

					return res;
				}
				public static Fenlalio.CommonLibrary.Entities.EntityList<TotalFeedbackInfo> Transform(CustomListDataContract<TotalFeedbackInfoDataContract> dcs)
				{
					return TransformDataContractListToEntityList<TotalFeedbackInfo, TotalFeedbackInfoDataContract>(dcs, Transform);
				}

		#endregion

		#region CustomRecipientOwner
				/// <summary>
				/// Outgoing conversion for custom recipient owners; null maps to null.
				/// </summary>
				public static CustomRecipientOwnerDataContract Transform(CustomRecipientOwner ent)
				{
					CustomRecipientOwnerDataContract res = null;
					if (ent != null)
					{
							res = new CustomRecipientOwnerDataContract();
							res.InternalUID = ent.InternalUID;							SOAAdapter.SetAuditFieldsInDataContract(ent, res);
							// Code and the subscription parent id are copied only when non-null.
							// OwnerType and OwnerSide are converted by
							// CommunicationsServiceAdapter rather than by this adapter.
							if (ent.Code != null)
								res.Code = ent.Code;res.OwnerType = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(ent.OwnerType);res.OwnerSide = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(ent.OwnerSide);res.Id = ent.Id;							if (ent.EventSubscriptionCustomRecipientsId != null)
								res.EventSubscriptionCustomRecipientsId = ent.EventSubscriptionCustomRecipientsId;
					}

					return res;
				}
				public static CustomListDataContract<CustomRecipientOwnerDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<CustomRecipientOwner> ents)
				{
					return TransformEntityListToDataContractList<CustomRecipientOwnerDataContract, CustomRecipientOwner>(ents, Transform);
				}
				/// <summary>
				/// Incoming conversion; as for the other types, a positive Id calls MarkOld.
				/// </summary>
				public static CustomRecipientOwner Transform(CustomRecipientOwnerDataContract dc)
				{
					CustomRecipientOwner res = null;
					if (dc != null)
					{
							res = new CustomRecipientOwner();
							res.InternalUID = dc.InternalUID;							if (dc.Id > 0)
								res.MarkOld();
							// Uses the same null guards and CommunicationsServiceAdapter
							// conversions as the outgoing overload, so a field added to one
							// direction must be added to the other as well.
							if (dc.Code != null)
								res.Code = dc.Code;res.OwnerType = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.OwnerType);res.OwnerSide = Fenlalio.CommonLibrary.Services.Implementation.Communications.CommunicationsServiceAdapter.Transform(dc.OwnerSide);res.Id = dc.Id;							if (dc.EventSubscriptionCustomRecipientsId != null)
								res.EventSubscriptionCustomRecipientsId = dc.EventSubscriptionCustomRecipientsId;
							res.VersionNumber = dc.VersionNumber;
					}

					return res;
				}
				public static Fenlalio.CommonLibrary.Entities.EntityList<CustomRecipientOwner> Transform(CustomListDataContract<CustomRecipientOwnerDataContract> dcs)
				{
					return TransformDataContractListToEntityList<CustomRecipientOwner, CustomRecipientOwnerDataContract>(dcs, Transform);
				}

		#endregion

		#region BusinessEventBox
				/// <summary>
				/// Box conversion has no parent id and no null guards, so Address is copied as it
				/// stands.
				/// </summary>
				public static BusinessEventBoxDataContract Transform(BusinessEventBox ent)
				{
					BusinessEventBoxDataContract res = null;
					if (ent != null)
					{
							res = new BusinessEventBoxDataContract();
							res.InternalUID = ent.InternalUID;							SOAAdapter.SetAuditFieldsInDataContract(ent, res);
							// EventBoxType is mapped by another Transform overload of this
							// adapter.
							res.Address = ent.Address;res.EventBoxType = Transform(ent.EventBoxType);res.Id = ent.Id;
					}

					return res;
				}
				public static CustomListDataContract<BusinessEventBoxDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventBox> ents)
				{
					return TransformEntityListToDataContractList<BusinessEventBoxDataContract, BusinessEventBox>(ents, Transform);
				}
				/// <summary>
				/// A null contract yields null, and an Id greater than zero calls MarkOld before
				/// the fields are copied.
				/// </summary>
				public static BusinessEventBox Transform(BusinessEventBoxDataContract dc)
				{
					BusinessEventBox res = null;
					if (dc != null)
					{
							res = new BusinessEventBox();
							res.InternalUID = dc.InternalUID;							if (dc.Id > 0)
								res.MarkOld();
							// With no null guard here, a null Address in the contract is written
							// onto the entity.
							res.Address = dc.Address;res.EventBoxType = Transform(dc.EventBoxType);res.Id = dc.Id;
							res.VersionNumber = dc.VersionNumber;
					}

					return res;
				}
				public static Fenlalio.CommonLibrary.Entities.EntityList<BusinessEventBox> Transform(CustomListDataContract<BusinessEventBoxDataContract> dcs)
				{
					return TransformDataContractListToEntityList<BusinessEventBox, BusinessEventBoxDataContract>(dcs, Transform);
				}

		#endregion

		#region EventSubscriptionAttachmentProperty
				/// <summary>
				/// Attachment properties copy every field without a check, including the parent id,
				/// while the other types guard their parent ids against null.
				/// </summary>
				public static EventSubscriptionAttachmentPropertyDataContract Transform(EventSubscriptionAttachmentProperty ent)
				{
					EventSubscriptionAttachmentPropertyDataContract res = null;
					if (ent != null)
					{
							res = new EventSubscriptionAttachmentPropertyDataContract();
							res.InternalUID = ent.InternalUID;							SOAAdapter.SetAuditFieldsInDataContract(ent, res);
							// Type is converted by another Transform overload; Name and Value are
							// copied as they are.
							res.Name = ent.Name;res.Type = Transform(ent.Type);res.Value = ent.Value;res.Id = ent.Id;res.EventSubscriptionAttachmentPropertiesId = ent.EventSubscriptionAttachmentPropertiesId;
					}

					return res;
				}
				public static CustomListDataContract<EventSubscriptionAttachmentPropertyDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionAttachmentProperty> ents)
				{
					return TransformEntityListToDataContractList<EventSubscriptionAttachmentPropertyDataContract, EventSubscriptionAttachmentProperty>(ents, Transform);
				}
				/// <summary>
				/// Incoming conversion: Id 0 keeps the entity as constructed, while a positive Id
				/// calls MarkOld first.
				/// </summary>
				public static EventSubscriptionAttachmentProperty Transform(EventSubscriptionAttachmentPropertyDataContract dc)
				{
					EventSubscriptionAttachmentProperty res = null;
					if (dc != null)
					{
							res = new EventSubscriptionAttachmentProperty();
							res.InternalUID = dc.InternalUID;							if (dc.Id > 0)
								res.MarkOld();
							// The parent id is assigned without a null check, as in the outgoing
							// overload.
							res.Name = dc.Name;res.Type = Transform(dc.Type);res.Value = dc.Value;res.Id = dc.Id;res.EventSubscriptionAttachmentPropertiesId = dc.EventSubscriptionAttachmentPropertiesId;
							res.VersionNumber = dc.VersionNumber;
					}

					return res;
				}
				/// <summary>
				/// Reverse list conversion; Transform binds to the contract-to-entity overload
				/// above it.
				/// </summary>
				public static Fenlalio.CommonLibrary.Entities.EntityList<EventSubscriptionAttachmentProperty> Transform(CustomListDataContract<EventSubscriptionAttachmentPropertyDataContract> dcs)
				{
					return TransformDataContractListToEntityList<EventSubscriptionAttachmentProperty, EventSubscriptionAttachmentPropertyDataContract>(dcs, Transform);
				}

		#endregion

	}
}
