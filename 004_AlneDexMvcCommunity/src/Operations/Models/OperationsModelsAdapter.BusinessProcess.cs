/*
 * Converts business process models into service data contracts for create, drop-down and update
 * calls, and loads contracts back into models. Model properties are wrappers checked with HasValue
 * before copying, so a contract field the model never set keeps its default. The list overloads
 * map each child node of a NodeBase tree one by one. The reverse list overloads merge incoming
 * contracts into an existing node list, matched by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        #region BusinessProcess

        #region Create
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract, always copying
        /// InternalUID and copying each other field only when its wrapper is present and has a
        /// value.
        /// </summary>
        public static BusinessProcessCreateDataContract TransformToCreate(BusinessProcessModel model)
        {
            BusinessProcessCreateDataContract dc = null;

            if (model != null)
            {
            	dc = new BusinessProcessCreateDataContract();
                	
                if (model != null)
        		    dc.InternalUID = model.InternalUID;
                    
                // Code, Name and Description are copied only when HasValue is true, so an unset
                // field stays at the contract's default rather than being sent as a value.
                if (model.Code != null && model.Code.HasValue)
            		    dc.Code = model.Code.Value;
            		
                if (model.Name != null && model.Name.HasValue)
            		    dc.Name = model.Name.Value;
            		
                if (model.Description != null && model.Description.HasValue)
            		    dc.Description = model.Description.Value;
            		
				// MarketsIds is converted through SOAAdapter whenever the wrapper object exists,
				// with no HasValue check as the other fields have.
				if (model.MarketsIds != null)
            		    dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
            		
                // Id.Value is itself unwrapped again with a second .Value before it is stored on
                // the contract.
                if (model.Id != null && model.Id.HasValue)
            		    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's Value becomes one item in child order, and a null Value yields a null item.
        /// </summary>
        public static CustomListDataContract<BusinessProcessCreateDataContract> TransformToCreate(NodeBase<BusinessProcessModelValueNode> models)
        {
            CustomListDataContract<BusinessProcessCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessProcessCreateDataContract>();
                dcs.Items = new CustomList<BusinessProcessCreateDataContract>();
                foreach (BusinessProcessModelValueNode child in models.ChildNodes)
                {
                    // Each child is converted through the single-model overload, which applies the
                    // same field rules.
                    dcs.Items.Add(TransformToCreate(child.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region DropDown

        /// <summary>
        /// Copies only InternalUID, Id, Code and Name, which is the subset the drop-down contract
        /// carries. Description and MarketsIds are not sent.
        /// </summary>
        public static BusinessProcessDropDownDataContract TransformToDropDown(BusinessProcessModel model)
        {
            BusinessProcessDropDownDataContract dc = null;

            if (model != null)
            {
            	dc = new BusinessProcessDropDownDataContract();
                	
                if (model != null)
        		    dc.InternalUID = model.InternalUID;
                    
                if (model.Id != null && model.Id.HasValue)
            		    dc.Id = model.Id.Value.Value;
            		
                if (model.Code != null && model.Code.HasValue)
            		    dc.Code = model.Code.Value;
            		
                if (model.Name != null && model.Name.HasValue)
            		    dc.Name = model.Name.Value;
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the create list overload. A null or childless node gives null, and each
        /// child maps to one drop-down item.
        /// </summary>
        public static CustomListDataContract<BusinessProcessDropDownDataContract> TransformToDropDown(NodeBase<BusinessProcessModelValueNode> models)
        {
            CustomListDataContract<BusinessProcessDropDownDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessProcessDropDownDataContract>();
                dcs.Items = new CustomList<BusinessProcessDropDownDataContract>();
                foreach (BusinessProcessModelValueNode child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToDropDown(child.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region Update

        /// <summary>
        /// Follows the create mapping and also sends VersionNumber, so an update carries the
        /// version the model was loaded with.
        /// </summary>
        public static BusinessProcessUpdateDataContract TransformToUpdate(BusinessProcessModel model)
        {
            BusinessProcessUpdateDataContract dc = null;

            if (model != null)
            {
            	dc = new BusinessProcessUpdateDataContract();
                	
                if (model != null)
        		    dc.InternalUID = model.InternalUID;
                    
                if (model.Code != null && model.Code.HasValue)
            		    dc.Code = model.Code.Value;
            		
                if (model.Name != null && model.Name.HasValue)
            		    dc.Name = model.Name.Value;
            		
                if (model.Description != null && model.Description.HasValue)
            		    dc.Description = model.Description.Value;
            		
				if (model.MarketsIds != null)
            		    dc.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
            		
                if (model.Id != null && model.Id.HasValue)
            		    dc.Id = model.Id.Value.Value;
            		
                // VersionNumber is unwrapped twice like Id, and it is left at the contract default
                // when the model has no value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
            		    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// A null or childless node returns null. Otherwise each child produces one update item, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<BusinessProcessUpdateDataContract> TransformToUpdate(NodeBase<BusinessProcessModelValueNode> models)
        {
            CustomListDataContract<BusinessProcessUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<BusinessProcessUpdateDataContract>();
                dcs.Items = new CustomList<BusinessProcessUpdateDataContract>();
                foreach (BusinessProcessModelValueNode child in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return dcs;
        }
        #endregion

        #region Common

        /// <summary>
        /// Fills the given model, or a new one when model is null, from a full contract. A null
        /// contract returns the model argument unchanged, including null.
        /// </summary>
        public static BusinessProcessModel Transform(BusinessProcessModel model, BusinessProcessDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessProcessModel();

            	model.InternalUID = dc.InternalUID;
            		
                // Each field sets Value and then copies it into OriginalValue, so after a load the
                // value and its original agree.
                model.Id.Value =  dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                		
                model.Code.Value =  dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                		
                model.Name.Value =  dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                		
                model.Description.Value =  dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                		
				// When the contract has no MarketsIds, the model keeps its existing MarketsIds
				// untouched. Otherwise the new collection becomes both value and original and is
				// marked as saved.
				if (dc.MarketsIds != null)
				{
					model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
					model.MarketsIds.OriginalValue = model.MarketsIds.Value;
					model.MarketsIds.MarkAsSaved();
				}
					
                /*Transformations for Audit fields*/
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into a node list. Example: a list holding A and B with incoming B and C
        /// updates B's model in place, appends a node for C, and leaves A alone.
        /// </summary>
        public static NodeBase<BusinessProcessModelValueNode> Transform(NodeBase<BusinessProcessModelValueNode> list, CustomListDataContract<BusinessProcessDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as is, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessProcessModelValueNode>();

                // The paging flag is set from the incoming batch, overwriting any earlier value on
                // the list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This index is built from the nodes already in the list. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, BusinessProcessModel> modelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BusinessProcessDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only. Existing nodes are never removed or
                    // reordered, and new ones are appended at the end.
                    if (!modelsList.ContainsKey(dc.InternalUID))
                    {
                        BusinessProcessModel model = OperationsModelsAdapter.Transform(null, dc);
                    	list.AddChildNode(new BusinessProcessModelValueNode(model));
                    
                    	// The new model is added to the index so that a later contract in the same
                    	// batch with the same InternalUID updates it instead of adding a second
                    	// node.
                    	modelsList.Add(dc.InternalUID, model);
                    }else
                    {
                        // The existing model is refilled in place, so the node keeps its position
                        // and object identity.
                        OperationsModelsAdapter.Transform(modelsList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the full-contract overload, but no audit fields are filled,
        /// because a create contract is passed in.
        /// </summary>
        public static BusinessProcessModel Transform(BusinessProcessModel model, BusinessProcessCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessProcessModel();
                    
            	model.InternalUID = dc.InternalUID;
            		
                model.Id.Value =  dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                		
                model.Code.Value =  dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                		
                model.Name.Value =  dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                		
                model.Description.Value =  dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                		
				if (dc.MarketsIds != null)
				{
					model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
					model.MarketsIds.OriginalValue = model.MarketsIds.Value;
					model.MarketsIds.MarkAsSaved();
				}
					
            }

            return model;
        }

        /// <summary>
        /// Same merge as the full-contract list overload: existing models are updated by
        /// InternalUID, and unmatched contracts are appended.
        /// </summary>
        public static NodeBase<BusinessProcessModelValueNode> Transform(NodeBase<BusinessProcessModelValueNode> list, CustomListDataContract<BusinessProcessCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BusinessProcessModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have unique InternalUIDs, or building this index throws.
                Dictionary<Guid, BusinessProcessModel> modelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BusinessProcessCreateDataContract dc in dcs.Items)
                {
                    if (!modelsList.ContainsKey(dc.InternalUID))
                    {
                        BusinessProcessModel model = OperationsModelsAdapter.Transform(null, dc);
                    	list.AddChildNode(new BusinessProcessModelValueNode(model));
                    
                    	modelsList.Add(dc.InternalUID, model);
                    }else
                    {
                        OperationsModelsAdapter.Transform(modelsList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Loads only InternalUID, Id, Code and Name from a drop-down contract. Description,
        /// MarketsIds and the audit fields of a passed-in model keep whatever they held before.
        /// </summary>
        public static BusinessProcessModel Transform(BusinessProcessModel model, BusinessProcessDropDownDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BusinessProcessModel();

            	model.InternalUID = dc.InternalUID;
            		
                model.Id.Value =  dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                		
                model.Code.Value =  dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                		
                model.Name.Value =  dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                		
            }

            return model;
        }
        #endregion
        #endregion
    }
}
