/*
 * Converts between the editable EventSubscriptionAttachmentModel, whose fields carry Value,
 * HasValue and OriginalValue, and the service data contracts, in both directions.
 * TransformToCreate and TransformToUpdate build create or update contracts from a model, copying
 * only fields that hold a value; their node-list overloads run each child node through the
 * single-item version. The Transform overloads go the other way, filling or creating a model from
 * a read or create contract and setting each field's OriginalValue to its new Value. Their list
 * overloads merge contracts into an existing node tree, matching items by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
		#region Create
		
		/// <summary>
		/// Returns null for a null model. Otherwise each field is copied only when the model's
		/// field object exists and reports HasValue, so fields with no value keep the contract's
		/// defaults.
		/// </summary>
		public static EventSubscriptionAttachmentCreateDataContract TransformToCreate(EventSubscriptionAttachmentModel model)
        {
            EventSubscriptionAttachmentCreateDataContract dc = null;

            if (model != null)
            {
                dc = new EventSubscriptionAttachmentCreateDataContract();
						
				if(model != null)
				{
					// InternalUID is copied with no check. The create-contract list merge further
					// down uses it as the key that matches each contract back to an existing model
					// node.
					dc.InternalUID = model.InternalUID;
				}
				
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
				
                if (model.ReceiptNameFormat != null && model.ReceiptNameFormat.HasValue)
                {
                    dc.ReceiptNameFormat = model.ReceiptNameFormat.Value;
                }
				
                if (model.Type != null && model.Type.HasValue)
                {
                    // Type and Id are read through Value.Value, one level deeper than Name or
                    // ReceiptNameFormat.
                    dc.Type = model.Type.Value.Value;
                }

                 if (model.Properties != null)
                {
                    // Properties has no HasValue check: whenever the field object exists, the
                    // whole nested collection is converted through TransformToCUDList.
                    dc.Properties = TransformToCUDList(model.Properties);
                }
				
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
				
                if (model.EventSubscriptionAttachmentsId != null && model.EventSubscriptionAttachmentsId.HasValue)
                {
                    dc.EventSubscriptionAttachmentsId = model.EventSubscriptionAttachmentsId.Value;
                }
				
            }

            return dc;
        }
		
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Otherwise
		/// each child's Value is converted in child order, and a child whose Value is null adds a
		/// null entry, because TransformToCreate returns null for a null model.
		/// </summary>
		public static CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> TransformToCreate(NodeBase<EventSubscriptionAttachmentModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<EventSubscriptionAttachmentCreateDataContract>();
                list.Items = new CustomList<EventSubscriptionAttachmentCreateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(modelNode.Value));
                }
                
            }
            return list;
        }
		
        #endregion
		
		
		#region Update

		/// <summary>
		/// Follows the same rules as the create conversion, with one addition: the update contract
		/// also receives VersionNumber.
		/// </summary>
		public static EventSubscriptionAttachmentUpdateDataContract TransformToUpdate(EventSubscriptionAttachmentModel model)
        {
            EventSubscriptionAttachmentUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new EventSubscriptionAttachmentUpdateDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
				
                if (model.ReceiptNameFormat != null && model.ReceiptNameFormat.HasValue)
                {
                    dc.ReceiptNameFormat = model.ReceiptNameFormat.Value;
                }
				
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }

                 if (model.Properties != null)
                {
                    dc.Properties = TransformToCUDList(model.Properties);
                }
				
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
				
                if (model.EventSubscriptionAttachmentsId != null && model.EventSubscriptionAttachmentsId.HasValue)
                {
                    dc.EventSubscriptionAttachmentsId = model.EventSubscriptionAttachmentsId.Value;
                }
				
                // VersionNumber is copied only in the update direction; the create contract is
                // never given one.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
				
            }

            return dc;
        }
		
		/// <summary>
		/// Like the create list, this returns null for a missing or childless node instead of an
		/// empty list.
		/// </summary>
		public static CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> TransformToUpdate(NodeBase<EventSubscriptionAttachmentModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<EventSubscriptionAttachmentUpdateDataContract>();
                list.Items = new CustomList<EventSubscriptionAttachmentUpdateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(modelNode.Value));
                }
                
            }
			
            return list;
        }
		
        #endregion
		
		#region Transform
		
        /// <summary>
        /// Returns the model untouched, possibly null, when the contract is null, and creates a
        /// model only when none is passed. After each assignment, OriginalValue is set to Value, so
        /// a freshly loaded field has matching current and original values.
        /// </summary>
        public static EventSubscriptionAttachmentModel Transform(EventSubscriptionAttachmentModel model, EventSubscriptionAttachmentDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new EventSubscriptionAttachmentModel();
                }
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
        		model.Id.OriginalValue = model.Id.Value; 
				
				model.Name.Value = dc.Name;
        		model.Name.OriginalValue = model.Name.Value; 
				
				// ReceiptNameFormat and EventSubscriptionAttachmentsId are written only when the
				// contract value is non-null, so a null keeps the model's earlier value and
				// OriginalValue. Name and Type are overwritten unconditionally.
				if(dc.ReceiptNameFormat != null)
				{
					model.ReceiptNameFormat.Value = dc.ReceiptNameFormat;
            		model.ReceiptNameFormat.OriginalValue = model.ReceiptNameFormat.Value;
				}
				
				model.Type.Value = dc.Type;
        		model.Type.OriginalValue = model.Type.Value;
				
                // The model's existing properties collection is passed in, so the nested Transform
                // can merge into it when one exists.
                model.Properties.Value = Transform(model.Properties.Value, dc.Properties);
                model.Properties.OriginalValue = model.Properties.Value;
				
				if(dc.EventSubscriptionAttachmentsId != null)
				{
					model.EventSubscriptionAttachmentsId.Value = dc.EventSubscriptionAttachmentsId;
            		model.EventSubscriptionAttachmentsId.OriginalValue = model.EventSubscriptionAttachmentsId.Value;
				}
				
				// Audit fields are filled from the read contract. The create-contract overload
				// below has no such step.
				ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }
		
		/// <summary>
		/// Returns the list unchanged, possibly null, when there are no contracts, so an empty
		/// result never clears nodes that already exist. HasMoreChildNodes mirrors HasMoreEntities
		/// only when at least one contract arrives.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentModelValueNode> list, CustomListDataContract<EventSubscriptionAttachmentDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionAttachmentModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child nodes by InternalUID. ToDictionary throws if two
                // existing nodes share the same InternalUID.
                Dictionary<Guid, EventSubscriptionAttachmentModel> dictionaryNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
                EventSubscriptionAttachmentModel model;
                foreach(EventSubscriptionAttachmentDataContract dc in dcs.Items)
                {
                    // Example: nodes A and B exist and contracts B and C arrive. B is updated in
                    // place, C is appended as a new node, and A is kept, since nothing is ever
                    // removed.
                    if(!dictionaryNodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionAttachmentModelValueNode(model));
                        // Registering the new key means that a later contract in the same batch
                        // with the same InternalUID updates this node instead of appending a
                        // second one.
                        dictionaryNodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionaryNodes[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
		
		#region Transform Create

        /// <summary>
        /// Mirrors the read-contract overload above, field by field, but skips the audit fill.
        /// </summary>
        public static EventSubscriptionAttachmentModel Transform(EventSubscriptionAttachmentModel model, EventSubscriptionAttachmentCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                {
                    model = new EventSubscriptionAttachmentModel();
                }
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
        		model.Id.OriginalValue = model.Id.Value; 
				
				model.Name.Value = dc.Name;
        		model.Name.OriginalValue = model.Name.Value; 
				
				if(dc.ReceiptNameFormat != null)
				{
					model.ReceiptNameFormat.Value = dc.ReceiptNameFormat;
            		model.ReceiptNameFormat.OriginalValue = model.ReceiptNameFormat.Value;
				}
				
				model.Type.Value = dc.Type;
        		model.Type.OriginalValue = model.Type.Value;
				
                model.Properties.Value = Transform(model.Properties.Value, dc.Properties);
                model.Properties.OriginalValue = model.Properties.Value;
				
				if(dc.EventSubscriptionAttachmentsId != null)
				{
					model.EventSubscriptionAttachmentsId.Value = dc.EventSubscriptionAttachmentsId;
            		model.EventSubscriptionAttachmentsId.OriginalValue = model.EventSubscriptionAttachmentsId.Value;
				}
				
            }
            return model;
        }
		
		/// <summary>
		/// Merges create contracts exactly as the read-contract list overload does. Nodes are
		/// matched by InternalUID, unmatched contracts are appended, and existing nodes are never
		/// removed.
		/// </summary>
		public static NodeBase<EventSubscriptionAttachmentModelValueNode> Transform(NodeBase<EventSubscriptionAttachmentModelValueNode> list, CustomListDataContract<EventSubscriptionAttachmentCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionAttachmentModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As above, ToDictionary throws if two existing nodes already share an
                // InternalUID.
                Dictionary<Guid, EventSubscriptionAttachmentModel> dictionaryNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
                EventSubscriptionAttachmentModel model;
                foreach(EventSubscriptionAttachmentCreateDataContract dc in dcs.Items)
                {
                    if(!dictionaryNodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionAttachmentModelValueNode(model));
                        dictionaryNodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A matched contract overwrites the existing model's fields in place, and
                        // the node itself stays where it is in the list.
                        Transform(dictionaryNodes[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
		
    }
}
