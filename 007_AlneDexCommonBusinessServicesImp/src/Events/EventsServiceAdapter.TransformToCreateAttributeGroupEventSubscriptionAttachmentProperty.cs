namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    using SOA = Fenlalio.CommonLibrary.SOA;
    using Collections = Fenlalio.CommonLibrary.Collections;
    using Entities = Fenlalio.CommonLibrary.Entities;
    using System;
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Entities.Events.Generated;
    using AlneDex.CommonBusiness.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Search;
    public partial class EventsServiceAdapter : SOA.ServiceAdapterBase
    {
        #region TransformToCreateAttributeGroup
			///<summary>
			/// Returns an instance of EventSubscriptionAttachmentPropertyCreateDataContract with information to create an attribute group of a EventSubscriptionAttachmentProperty server object.
			/// If any of the parameters is null, method will return null
			///</summary>
			/// <param name="ent">the EventSubscriptionAttachmentProperty entity</param>
			public static EventSubscriptionAttachmentPropertyCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionAttachmentProperty ent)
			{
				// The result stays null when the entity is null, and callers get null back rather
				// than an empty contract.
				EventSubscriptionAttachmentPropertyCreateDataContract dc = null;
				if (ent != null)
				{
					dc = new EventSubscriptionAttachmentPropertyCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					// Audit fields are copied only from entity to contract. The reverse Transform
					// methods never set them on the entity.
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					dc.Name = ent.Name;
					dc.Type = Transform(ent.Type);
					dc.Value = ent.Value;
                    dc.Id = ent.Id;
					dc.EventSubscriptionAttachmentPropertiesId = ent.EventSubscriptionAttachmentPropertiesId;
				}			
				return dc;
			}
			/// <summary>
			/// Returns a list of create data contracts from a list of EventSubscriptionAttachmentProperty entities.
			/// </summary>
			/// <param name="ents">the EventSubscriptionAttachmentProperty entity list</param>
			public static SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<EventSubscriptionAttachmentProperty> ents)
			{
				// The method group binds to the single-entity overload that matches the delegate
				// type, so each element goes through the mapping above, including its null
				// handling.
				return ServiceAdapterBase.TransformEntityListToDataContractList<EventSubscriptionAttachmentPropertyCreateDataContract, EventSubscriptionAttachmentProperty>(ents, TransformToCreateAttributeGroup);
			}

			/// <summary>
			/// Returns an EventSubscriptionAttachmentProperty with information to create a EventSubscriptionAttachmentProperty from a create data contract.
			/// If create data contract is not populated with data, method will return null.
			/// </summary>
			/// <param name="dc">the EventSubscriptionAttachmentProperty create data contract</param>
			public static EventSubscriptionAttachmentProperty Transform(EventSubscriptionAttachmentPropertyCreateDataContract dc)
			{
				// The result stays null when the contract is null.
				EventSubscriptionAttachmentProperty ent = null;
				if (dc != null)
				{
					ent = new EventSubscriptionAttachmentProperty();
					ent.InternalUID = dc.InternalUID;
					//set entity state to old
					if (dc.Id > 0)
					{
						ent.MarkOld();
					}
					ent.Name = dc.Name;
					ent.Type = Transform(dc.Type);
					ent.Value = dc.Value;
					ent.Id = dc.Id;
					ent.EventSubscriptionAttachmentPropertiesId = dc.EventSubscriptionAttachmentPropertiesId;
				}	
				return ent;
			}
			/// <summary>
			/// Returns a list of EventSubscriptionAttachmentProperty from a list of create data contracts.
			/// </summary>
			/// <param name="dcs">the EventSubscriptionAttachmentProperty create data contract list</param>
			public static Entities.EntityList<EventSubscriptionAttachmentProperty> Transform(SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyCreateDataContract> dcs)
			{
				// Each element goes through the single-contract Transform above, so the Id > 0
				// rule applies per item.
				return ServiceAdapterBase.TransformDataContractListToEntityList<EventSubscriptionAttachmentProperty, EventSubscriptionAttachmentPropertyCreateDataContract>(dcs, Transform);
			}

        #endregion
        #region TransformToCreateAttributeGroup
			///<summary>
			/// Returns an instance of BusinessEventBoxCreateDataContract with information to create an attribute group of a BusinessEventBox server object.
			/// If any of the parameters is null, method will return null
			///</summary>
			/// <param name="ent">the BusinessEventBox entity</param>
			public static BusinessEventBoxCreateDataContract TransformToCreateAttributeGroup(BusinessEventBox ent)
			{
				BusinessEventBoxCreateDataContract dc = null;
				if (ent != null)
				{
					dc = new BusinessEventBoxCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					// As with the property mapping, audit data flows only into the contract, never
					// back.
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					dc.Address = ent.Address;
					dc.EventBoxType = Transform(ent.EventBoxType);
					dc.Id = ent.Id;
				}			
				return dc;
			}
			/// <summary>
			/// Returns a list of create data contracts from a list of BusinessEventBox entities.
			/// </summary>
			/// <param name="ents">the BusinessEventBox entity list</param>
			public static SOA.CustomListDataContract<BusinessEventBoxCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<BusinessEventBox> ents)
			{
				// Each box is mapped by the single-entity overload above; a null element maps to
				// null.
				return ServiceAdapterBase.TransformEntityListToDataContractList<BusinessEventBoxCreateDataContract, BusinessEventBox>(ents, TransformToCreateAttributeGroup);
			}

			/// <summary>
			/// Returns a BusinessEventBox with information to create a BusinessEventBox from a create data contract.
			/// If create data contract is not populated with data, method will return null.
			/// </summary>
			/// <param name="dc">the BusinessEventBox create data contract</param>
			public static BusinessEventBox Transform(BusinessEventBoxCreateDataContract dc)
			{
				BusinessEventBox ent = null;
				if (dc != null)
				{
					ent = new BusinessEventBox();
					ent.InternalUID = dc.InternalUID;
					//set entity state to old
					if (dc.Id > 0)
					{
						ent.MarkOld();
					}
					ent.Address = dc.Address;
					// EventBoxType is converted by another Transform overload; the type differs
					// between entity and contract, so it can't be assigned directly.
					ent.EventBoxType = Transform(dc.EventBoxType);
					ent.Id = dc.Id;
				}	
				return ent;
			}
			/// <summary>
			/// Returns a list of BusinessEventBox from a list of create data contracts.
			/// </summary>
			/// <param name="dcs">the BusinessEventBox create data contract list</param>
			public static Entities.EntityList<BusinessEventBox> Transform(SOA.CustomListDataContract<BusinessEventBoxCreateDataContract> dcs)
			{
				// Per-item mapping uses the single-contract overload, which marks a box as old
				// when its Id is positive.
				return ServiceAdapterBase.TransformDataContractListToEntityList<BusinessEventBox, BusinessEventBoxCreateDataContract>(dcs, Transform);
			}

        #endregion        
        #region TransformToUpdateAttributeGroup
			///<summary>
			/// Returns an instance of EventSubscriptionAttachmentPropertyUpdateDataContract with information to update an attribute group of a EventSubscriptionAttachmentProperty server object.
			/// If any of the parameters is null, method will return null
			///</summary>
			/// <param name="ent">the EventSubscriptionAttachmentProperty entity</param>
			public static EventSubscriptionAttachmentPropertyUpdateDataContract TransformToUpdateAttributeGroup(EventSubscriptionAttachmentProperty ent)
			{
				EventSubscriptionAttachmentPropertyUpdateDataContract dc = null;
				if (ent != null)
				{
					dc = new EventSubscriptionAttachmentPropertyUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					dc.Name = ent.Name;
					dc.Type = Transform(ent.Type);
					dc.Value = ent.Value;
					dc.Id = ent.Id;
					dc.EventSubscriptionAttachmentPropertiesId = ent.EventSubscriptionAttachmentPropertiesId;
					// Only update contracts carry VersionNumber. Create contracts omit it, so keep
					// the two mappings apart when adding fields.
					dc.VersionNumber = ent.VersionNumber;
				}			
				return dc;
			}
			/// <summary>
			/// Returns a list of update data contracts from a list of EventSubscriptionAttachmentProperty entities.
			/// </summary>
			/// <param name="ents">the EventSubscriptionAttachmentProperty entity list</param>
			public static SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<EventSubscriptionAttachmentProperty> ents)
			{
				// The update list mapping differs from the create one only in carrying
				// VersionNumber per element.
				return ServiceAdapterBase.TransformEntityListToDataContractList<EventSubscriptionAttachmentPropertyUpdateDataContract, EventSubscriptionAttachmentProperty>(ents, TransformToUpdateAttributeGroup);
			}

			/// <summary>
			/// Returns an EventSubscriptionAttachmentProperty with information to update a EventSubscriptionAttachmentProperty from a update data contract.
			/// If update data contract is not populated with data, method will return null.
			/// </summary>
			/// <param name="dc">the EventSubscriptionAttachmentProperty update data contract</param>
			public static EventSubscriptionAttachmentProperty Transform(EventSubscriptionAttachmentPropertyUpdateDataContract dc)
			{
				EventSubscriptionAttachmentProperty ent = null;
				if (dc != null)
				{
					ent = new EventSubscriptionAttachmentProperty();
					ent.InternalUID = dc.InternalUID;
					//set entity state to old
					if (dc.Id > 0)
					{
						ent.MarkOld();
					}
					ent.Name = dc.Name;
					ent.Type = Transform(dc.Type);
					ent.Value = dc.Value;
					ent.Id = dc.Id;
					ent.EventSubscriptionAttachmentPropertiesId = dc.EventSubscriptionAttachmentPropertiesId;
					// VersionNumber is copied only in the update direction. Create contracts carry
					// no version, so a created entity keeps its default.
					ent.VersionNumber = dc.VersionNumber;
				}	
				return ent;
			}
			/// <summary>
			/// Returns a list of EventSubscriptionAttachmentProperty from a list of update data contracts.
			/// </summary>
			/// <param name="dcs">the EventSubscriptionAttachmentProperty update data contract list</param>
			public static Entities.EntityList<EventSubscriptionAttachmentProperty> Transform(SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyUpdateDataContract> dcs)
			{
				// Each update contract becomes an entity by the rules of the single-contract
				// overload, version included.
				return ServiceAdapterBase.TransformDataContractListToEntityList<EventSubscriptionAttachmentProperty, EventSubscriptionAttachmentPropertyUpdateDataContract>(dcs, Transform);
			}

        #endregion        
        #region TransformToUpdateAttributeGroup
			///<summary>
			/// Returns an instance of BusinessEventBoxUpdateDataContract with information to update an attribute group of a BusinessEventBox server object.
			/// If any of the parameters is null, method will return null
			///</summary>
			/// <param name="ent">the BusinessEventBox entity</param>
			public static BusinessEventBoxUpdateDataContract TransformToUpdateAttributeGroup(BusinessEventBox ent)
			{
				BusinessEventBoxUpdateDataContract dc = null;
				if (ent != null)
				{
					dc = new BusinessEventBoxUpdateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					dc.Address = ent.Address;
					dc.EventBoxType = Transform(ent.EventBoxType);
					dc.Id = ent.Id;
					// VersionNumber travels with the box only on the update path, alongside the
					// Id.
					dc.VersionNumber = ent.VersionNumber;
				}			
				return dc;
			}
			/// <summary>
			/// Returns a list of update data contracts from a list of BusinessEventBox entities.
			/// </summary>
			/// <param name="ents">the BusinessEventBox entity list</param>
			public static SOA.CustomListDataContract<BusinessEventBoxUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<BusinessEventBox> ents)
			{
				// The element mapping is the single-entity update overload, so each box carries
				// its version.
				return ServiceAdapterBase.TransformEntityListToDataContractList<BusinessEventBoxUpdateDataContract, BusinessEventBox>(ents, TransformToUpdateAttributeGroup);
			}

			/// <summary>
			/// Returns a BusinessEventBox with information to update a BusinessEventBox from a update data contract.
			/// If update data contract is not populated with data, method will return null.
			/// </summary>
			/// <param name="dc">the BusinessEventBox update data contract</param>
			public static BusinessEventBox Transform(BusinessEventBoxUpdateDataContract dc)
			{
				BusinessEventBox ent = null;
				if (dc != null)
				{
					ent = new BusinessEventBox();
					ent.InternalUID = dc.InternalUID;
					//set entity state to old
					if (dc.Id > 0)
					{
						ent.MarkOld();
					}
					ent.Address = dc.Address;
					ent.EventBoxType = Transform(dc.EventBoxType);
					ent.Id = dc.Id;
					// The version from the update contract goes onto the entity unchanged, and the
					// entity keeps it as received.
					ent.VersionNumber = dc.VersionNumber;
				}	
				return ent;
			}
			/// <summary>
			/// Returns a list of BusinessEventBox from a list of update data contracts.
			/// </summary>
			/// <param name="dcs">the BusinessEventBox update data contract list</param>
			public static Entities.EntityList<BusinessEventBox> Transform(SOA.CustomListDataContract<BusinessEventBoxUpdateDataContract> dcs)
			{
				// Boxes come back with their versions and, where the Id is positive, marked as
				// old.
				return ServiceAdapterBase.TransformDataContractListToEntityList<BusinessEventBox, BusinessEventBoxUpdateDataContract>(dcs, Transform);
			}

        #endregion        
                #region TransformToCreateAttributeGroup
			///<summary>
			/// Returns an instance of EventSubscriptionAttachmentCreateDataContract with information to create an attribute group of a EventSubscriptionAttachment server object.
			/// If any of the parameters is null, method will return null
			///</summary>
			/// <param name="ent">the EventSubscriptionAttachment entity</param>
			public static EventSubscriptionAttachmentCreateDataContract TransformToCreateAttributeGroup(EventSubscriptionAttachment ent)
			{
				// The result stays null when no attachment entity is given.
				EventSubscriptionAttachmentCreateDataContract dc = null;
				if (ent != null)
				{
					dc = new EventSubscriptionAttachmentCreateDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
					dc.Name = ent.Name;
					// A null ReceiptNameFormat is not written, so the contract keeps whatever its
					// constructor sets.
					if (ent.ReceiptNameFormat != null)
					{
					    dc.ReceiptNameFormat = ent.ReceiptNameFormat;
				
					}
					dc.Type = Transform(ent.Type);
					// Properties are converted as a whole list by the Transform overload for
					// property entity lists.
					dc.Properties = Transform(ent.Properties);
                    dc.Id = ent.Id;
					// A null parent id is left unset on the contract rather than assigned as null.
					if (ent.EventSubscriptionAttachmentsId.HasValue)
					{   
						dc.EventSubscriptionAttachmentsId = ent.EventSubscriptionAttachmentsId;
				
					}
				}			
				return dc;
			}
			/// <summary>
			/// Returns a list of create data contracts from a list of EventSubscriptionAttachment entities.
			/// </summary>
			/// <param name="ents">the EventSubscriptionAttachment entity list</param>
			public static SOA.CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<EventSubscriptionAttachment> ents)
			{
				// Each attachment is mapped by the single-entity overload, which also converts its
				// nested properties.
				return ServiceAdapterBase.TransformEntityListToDataContractList<EventSubscriptionAttachmentCreateDataContract, EventSubscriptionAttachment>(ents, TransformToCreateAttributeGroup);
			}

			/// <summary>
			/// Returns an EventSubscriptionAttachment with information to create a EventSubscriptionAttachment from a create data contract.
			/// If create data contract is not populated with data, method will return null.
			/// </summary>
			/// <param name="dc">the EventSubscriptionAttachment create data contract</param>
			public static EventSubscriptionAttachment Transform(EventSubscriptionAttachmentCreateDataContract dc)
			{
				// The result stays null when no attachment contract is given.
				EventSubscriptionAttachment ent = null;
				if (dc != null)
				{
					ent = new EventSubscriptionAttachment();
					ent.InternalUID = dc.InternalUID;
					//set entity state to old
					if (dc.Id > 0)
					{
						ent.MarkOld();
					}
					ent.Name = dc.Name;
					// A null ReceiptNameFormat from the contract is skipped, so the entity keeps
					// its own default for it.
					if (dc.ReceiptNameFormat != null)
					{
						ent.ReceiptNameFormat = dc.ReceiptNameFormat;						
					}
					ent.Type = Transform(dc.Type);
					// The nested property list is converted through the list overload of Transform
					// for create property contracts, so each property gets the same Id > 0 rule
					// for being marked old as a single property does.
					ent.Properties = Transform(dc.Properties);
					ent.Id = dc.Id;
					// A null parent id is skipped rather than copied, so the entity keeps its own
					// default for EventSubscriptionAttachmentsId.
					if (dc.EventSubscriptionAttachmentsId.HasValue)
					{
						ent.EventSubscriptionAttachmentsId = dc.EventSubscriptionAttachmentsId;					
					}
				}	
				return ent;
			}
			/// <summary>
			/// Returns a list of EventSubscriptionAttachment from a list of create data contracts.
			/// </summary>
			/// <param name="dcs">the EventSubscriptionAttachment create data contract list</param>
			public static Entities.EntityList<EventSubscriptionAttachment> Transform(SOA.CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> dcs)
			{
				// Each contract is mapped by the single-contract overload, so nested property
				// lists are converted per attachment.
				return ServiceAdapterBase.TransformDataContractListToEntityList<EventSubscriptionAttachment, EventSubscriptionAttachmentCreateDataContract>(dcs, Transform);
			}

        #endregion        
    }
}
