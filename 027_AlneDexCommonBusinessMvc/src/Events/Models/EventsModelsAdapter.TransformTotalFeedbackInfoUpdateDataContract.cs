/*
 * Converts event data between view models and service data contracts in both directions. Incoming
 * TotalFeedbackInfo update contracts are copied into models, either one at a time or merged into a
 * tree node list matched by InternalUID, and each copied value is also stored as its original
 * value. Outgoing EventCatalogParameter models become plain, create or update contracts, and only
 * fields whose wrapper exists and holds a value are copied. Among the parameter conversions, only
 * the plain one calls FillAuditData and only the update one carries VersionNumber. Each list
 * overload hands every child to its single-item counterpart and returns null when there are no
 * children.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.ServiceTransfer;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events.Operations;
using AlneDex.CommonBusiness.Services.Contracts.Events.Operations.Generated;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.View.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Copies dc into model and creates a new model when model is null. A null dc leaves model
        /// untouched and returns it as given, which may itself be null.
        /// </summary>
        public static TotalFeedbackInfoModel Transform(TotalFeedbackInfoModel model, TotalFeedbackInfoUpdateDataContract dc)
		{
			if (dc != null)
			{			
				if (model == null) model = new TotalFeedbackInfoModel();
				
				(model as MVCModelBase).InternalUID = dc.InternalUID;
				
				// Each OriginalValue is set to the value just copied, so Value and OriginalValue
				// match afterwards. For example, an incoming Id of 7 gives Value 7 and
				// OriginalValue 7.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.ReplyIdentifier.Value = dc.ReplyIdentifier;
				model.ReplyIdentifier.OriginalValue = model.ReplyIdentifier.Value;
				// A null LotIdentifier or EnvelopeName, or an empty
				// BusinessEventTotalFeedbackInfoId, is skipped. A reused model therefore keeps its
				// earlier values for those fields instead of having them cleared, while every
				// other field is always overwritten.
				if (dc.LotIdentifier != null)
				{
					model.LotIdentifier.Value = dc.LotIdentifier;
					model.LotIdentifier.OriginalValue = model.LotIdentifier.Value;
				}
				if (dc.EnvelopeName != null)
				{
					model.EnvelopeName.Value = dc.EnvelopeName;
					model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
				}
				model.BuyerState.Value = dc.BuyerState;
				model.BuyerState.OriginalValue = model.BuyerState.Value;
				model.EffectiveDate.Value = dc.EffectiveDate;
				model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;
				model.BuyerStateWeight.Value = dc.BuyerStateWeight;
				model.BuyerStateWeight.OriginalValue = model.BuyerStateWeight.Value;
				if (dc.BusinessEventTotalFeedbackInfoId.HasValue)
				{
					model.BusinessEventTotalFeedbackInfoId.Value = dc.BusinessEventTotalFeedbackInfoId;
					model.BusinessEventTotalFeedbackInfoId.OriginalValue = model.BusinessEventTotalFeedbackInfoId.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}		

			return model;
		}

        
        /// <summary>
        /// Merges incoming contracts into the node list. Entries whose InternalUID is already
        /// present update their model in place, and the rest are appended as new child nodes in the
        /// order they arrive.
        /// </summary>
        public static NodeBase<TotalFeedbackInfoModelValueNode> Transform(NodeBase<TotalFeedbackInfoModelValueNode> list, CustomListDataContract<TotalFeedbackInfoUpdateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, possibly null, and HasMoreChildNodes is
            // left as it was.
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null) list = new NodeBase<TotalFeedbackInfoModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// existing children share the same InternalUID.
				Dictionary<Guid, TotalFeedbackInfoModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				TotalFeedbackInfoModel model;
                foreach (var dc in dcs.Items)
                {
					if (!current.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new TotalFeedbackInfoModelValueNode(model));
						current.Add(dc.InternalUID, model);
					}
					else Transform(current[dc.InternalUID], dc);
                } 
            }

            return list;
        }
        

        
        /// <summary>
        /// Builds a plain contract from a model and returns null for a null model.
        /// </summary>
        public static EventCatalogParameterDataContract Transform(EventCatalogParameterModel model)
        {
            EventCatalogParameterDataContract dc = null;

            if (model != null)
            {
                dc = new EventCatalogParameterDataContract();

                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                

            
                // A field is copied only when its wrapper is non-null and HasValue is true.
                // Otherwise the new contract keeps whatever its constructor gave that property.
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
            

            
                if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
            

            
                // IsVisible, Type and Id are unwrapped twice through .Value.Value, so the contract
                // receives the inner value. Type is then cast to
                // EventCatalogParameterTypeDataContract.
                if (model.IsVisible != null && model.IsVisible.HasValue) dc.IsVisible = model.IsVisible.Value.Value;
            

            
            if (model.Type != null && model.Type.HasValue)
                dc.Type = (EventCatalogParameterTypeDataContract)model.Type.Value.Value;
            

            
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            

            
                if (model.EventCatalogExposedParametersId != null && model.EventCatalogExposedParametersId.HasValue) dc.EventCatalogExposedParametersId = model.EventCatalogExposedParametersId.Value;
            

                // Runs only in this conversion, after all fields are copied. The create and update
                // variants below have no such step.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        

        
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Otherwise
        /// it converts each child in order through the single-model Transform.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterDataContract> Transform(NodeBase<EventCatalogParameterModelValueNode> models)
        {
            CustomListDataContract<EventCatalogParameterDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventCatalogParameterDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogParameterDataContract>();

                foreach (EventCatalogParameterModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(EventsModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }
        

        
        /// <summary>
        /// Follows the same field rules as Transform, but it does not call FillAuditData and does
        /// not copy VersionNumber.
        /// </summary>
        public static EventCatalogParameterCreateDataContract TransformToCreate(EventCatalogParameterModel model)
        {
            EventCatalogParameterCreateDataContract dc = null;

            if (model != null)
            {
                dc = new EventCatalogParameterCreateDataContract();

                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                

            
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
            

            
                if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
            

            
                if (model.IsVisible != null && model.IsVisible.HasValue) dc.IsVisible = model.IsVisible.Value.Value;
            

            
            if (model.Type != null && model.Type.HasValue)
                dc.Type = (EventCatalogParameterTypeDataContract)model.Type.Value.Value;
            

            
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            

            
                if (model.EventCatalogExposedParametersId != null && model.EventCatalogExposedParametersId.HasValue) dc.EventCatalogExposedParametersId = model.EventCatalogExposedParametersId.Value;
            

            }

            return dc;
        }
        

        
        /// <summary>
        /// Returns null for a null or childless node, and otherwise converts each child in order
        /// with TransformToCreate.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterCreateDataContract> TransformToCreate(NodeBase<EventCatalogParameterModelValueNode> models)
        {
            CustomListDataContract<EventCatalogParameterCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventCatalogParameterCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogParameterCreateDataContract>();

                foreach (EventCatalogParameterModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(EventsModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
        

        
        /// <summary>
        /// Follows the same field rules as the other conversions and additionally copies
        /// VersionNumber, which the plain and create contracts never receive.
        /// </summary>
        public static EventCatalogParameterUpdateDataContract TransformToUpdate(EventCatalogParameterModel model)
        {
            EventCatalogParameterUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new EventCatalogParameterUpdateDataContract();

                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                

            
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
            

            
                if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
            

            
                if (model.IsVisible != null && model.IsVisible.HasValue) dc.IsVisible = model.IsVisible.Value.Value;
            

            
            if (model.Type != null && model.Type.HasValue)
                dc.Type = (EventCatalogParameterTypeDataContract)model.Type.Value.Value;
            

            
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            

            
                if (model.EventCatalogExposedParametersId != null && model.EventCatalogExposedParametersId.HasValue) dc.EventCatalogExposedParametersId = model.EventCatalogExposedParametersId.Value;
            

            
                // VersionNumber is copied only when present and unwrapped to its inner value. A
                // model without one leaves the contract's default in place.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            

            }

            return dc;
        }
        

        
        /// <summary>
        /// Returns null for a null or childless node, and otherwise converts each child in order
        /// with TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterUpdateDataContract> TransformToUpdate(NodeBase<EventCatalogParameterModelValueNode> models)
        {
            CustomListDataContract<EventCatalogParameterUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventCatalogParameterUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogParameterUpdateDataContract>();

                foreach (EventCatalogParameterModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(EventsModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
        
    }
}
