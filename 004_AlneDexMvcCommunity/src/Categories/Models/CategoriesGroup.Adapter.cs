/*
 * Converts category-group data between the MVC model, which wraps each field in an object with
 * HasValue, Value and OriginalValue, and the service data contracts for read, create and update.
 * The model-to-contract methods copy only fields whose wrapper is present and set, so unset fields
 * keep the contract's defaults. Their list versions walk a NodeBase tree's child nodes one level
 * deep. The contract-to-model methods fill or create models and mark each loaded value as
 * original. The list version merges incoming contracts into an existing tree by InternalUID, and
 * the nested VirtualCategory is converted by a separate adapter in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        #region Transform CategoriesGroupModel to CategoriesGroupDataContract

        /// <summary>
        /// Returns null for a null model. Each wrapped field is copied only when its wrapper exists
        /// and HasValue is true; otherwise the contract keeps its default value. Audit data is
        /// filled last, after every field has been set.
        /// </summary>
        public static CategoriesGroupDataContract Transform(CategoriesGroupModel model)
        {
            CategoriesGroupDataContract result = null;
            if (model != null)
            {
                result = new CategoriesGroupDataContract();
                
                // Assign InternalUID
                if (model != null)
                {
                   result.InternalUID = model.InternalUID; 
                }
                
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.CategoryId != null && model.CategoryId.HasValue)
                {
                    result.CategoryId = model.CategoryId.Value;
                }
                if (model.VirtualCategory != null && model.VirtualCategory.HasValue)
                {
                    // The nested category uses the adapter from AlneDex.CommonBusiness.Mvc, not
                    // this class.
                    result.VirtualCategory = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                }
                if (model.Active != null && model.Active.HasValue)
                {
                    // The Active, Id and ActivationState wrappers hold a nullable, hence the
                    // double Value; the inner value is read directly, so it must be non-null
                    // whenever HasValue is true.
                    result.Active = model.Active.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                

                //Assign Audit
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Only the
        /// direct ChildNodes are converted, in their order, each through the single-model
        /// Transform; grandchildren are not visited.
        /// </summary>
        public static CustomListDataContract<CategoriesGroupDataContract> Transform(NodeBase<CategoriesGroupModelValueNode> models)
        {
            CustomListDataContract<CategoriesGroupDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategoriesGroupDataContract>();
				result.Items = new CustomList<CategoriesGroupDataContract>();
               foreach (var childNode in models.ChildNodes)
               {
                   result.Items.Add(Transform(childNode.Value));
               }
                    
            }
            return result;
        }
        #endregion

        #region Transform CategoriesGroupModel to CategoriesGroupCreateDataContract

        /// <summary>
        /// Same field rules as Transform, but no audit data is filled in; a null model yields null.
        /// </summary>
        public static CategoriesGroupCreateDataContract TransformToCreate(CategoriesGroupModel model)
        {
            CategoriesGroupCreateDataContract result = null;
            if (model != null)
            {
                result = new CategoriesGroupCreateDataContract();
                
                // Assign InternaUID
                if (model != null)
                {
                    result.InternalUID = model.InternalUID; 
                }
                
                if ((model.Name != null) && (model.Name.HasValue))
                {
                    result.Name = model.Name.Value;
                }
                if ((model.CategoryId != null) && (model.CategoryId.HasValue))
                {
                    result.CategoryId = model.CategoryId.Value;
                }
                if ((model.VirtualCategory != null) && (model.VirtualCategory.HasValue))
                {
                    result.VirtualCategory = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                }
                if ((model.Active != null) && (model.Active.HasValue))
                {
                    result.Active = model.Active.Value.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
				result.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                result.ActivationState = model.ActivationState.Value.Value;
                }
            
            }
            return result;
        }
        /// <summary>
        /// Mirrors the list Transform: null or childless input yields null, and each direct child
        /// goes through TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CategoriesGroupCreateDataContract> TransformToCreate(NodeBase<CategoriesGroupModelValueNode> models)
        {
            CustomListDataContract<CategoriesGroupCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategoriesGroupCreateDataContract>();
				result.Items = new CustomList<CategoriesGroupCreateDataContract>();
               foreach (var childNode in models.ChildNodes)
               {
                   result.Items.Add(TransformToCreate(childNode.Value));
               }
                    
            }
            return result;
        }

        #endregion

        #region Transform CategoriesGroupModel to CategoriesGroupUpdateDataContract

        /// <summary>
        /// Like TransformToCreate plus VersionNumber, which is copied under the same
        /// present-and-set rule; no audit data is filled in.
        /// </summary>
        public static CategoriesGroupUpdateDataContract TransformToUpdate(CategoriesGroupModel model)
        {
            CategoriesGroupUpdateDataContract result = null;
            if (model != null)
            {
                result = new CategoriesGroupUpdateDataContract();
                
                // Assign InternaUID
                if (model != null)
                {
                    result.InternalUID = model.InternalUID; 
                }
                
				if ((model.Name != null) && (model.Name.HasValue))
				{
				result.Name = model.Name.Value;
				}
				if ((model.CategoryId != null) && (model.CategoryId.HasValue))
				{
				result.CategoryId = model.CategoryId.Value;
				}
				if ((model.VirtualCategory != null) && (model.VirtualCategory.HasValue))
				{
                    result.VirtualCategory = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
				}
				if ((model.Active != null) && (model.Active.HasValue))
				{
				result.Active = model.Active.Value.Value;
				}
				if ((model.Id != null) && (model.Id.HasValue))
				{
				result.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
				result.ActivationState = model.ActivationState.Value.Value;
				}
				if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
				{
				result.VersionNumber = model.VersionNumber.Value.Value;
				}
            }
            return result;
        }
        /// <summary>
        /// Null or childless input yields null; each direct child goes through TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<CategoriesGroupUpdateDataContract> TransformToUpdate(NodeBase<CategoriesGroupModelValueNode> models)
        {
            CustomListDataContract<CategoriesGroupUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategoriesGroupUpdateDataContract>();
				result.Items = new CustomList<CategoriesGroupUpdateDataContract>();
               foreach (var childNode in models.ChildNodes)
               {
                   result.Items.Add(TransformToUpdate(childNode.Value));
               }
                    
            }
            return result;
        }

        #endregion
        
        #region Transform CategoriesGroupDataContract to CategoriesGroupModel

        /// <summary>
        /// When dc is null, the passed model (possibly null) comes back untouched. Otherwise a
        /// model is created if needed and filled in place. Each assigned field also gets
        /// OriginalValue equal to Value, so right after loading the two match. CategoryId and
        /// VirtualCategory are assigned only when the contract carries them; otherwise the model's
        /// previous values stay.
        /// </summary>
        public static CategoriesGroupModel Transform(CategoriesGroupModel model, CategoriesGroupDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoriesGroupModel();
                }

                //Assign InternalUID
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
                if (dc.CategoryId.HasValue)
                {
					model.CategoryId.Value = dc.CategoryId;
					model.CategoryId.OriginalValue = model.CategoryId.Value;
                }
                if (dc.VirtualCategory != null)
                {
                    // The current nested model is handed to the other adapter along with the
                    // contract, and the returned model replaces it.
                    model.VirtualCategory.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
					model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
                }
                model.Active.Value = dc.Active;
				model.Active.OriginalValue = model.Active.Value;
                model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Assign Audit
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }


        /// <summary>
        /// Returns list unchanged, possibly null, when dcs is null or empty, so HasMoreChildNodes
        /// is not reset in that case. Otherwise contracts are merged by InternalUID. Unknown ones
        /// become new child nodes, known ones update their existing model in place, and nodes
        /// absent from dcs are kept.
        /// </summary>
        public static NodeBase<CategoriesGroupModelValueNode> Transform(NodeBase<CategoriesGroupModelValueNode> list, CustomListDataContract<CategoriesGroupDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoriesGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID.
                Dictionary<Guid, CategoriesGroupModel> allRequests = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (var item in dcs.Items)
                {
                    if(!allRequests.ContainsKey(item.InternalUID))
                    {
                        var newItem = Transform(null, item);
                        list.AddChildNode(new CategoriesGroupModelValueNode(newItem));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it instead of adding a second node. Example: the
                        // list holds A and dcs holds A, B, B. A is updated, B is added once, and
                        // the second B then updates that new node.
                        allRequests.Add(item.InternalUID, newItem);
                    }
                    else
                    {
                        // The return value is ignored because the model is updated in place. With
                        // a non-null model and dc, Transform returns that same instance.
                        Transform(allRequests[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        #endregion
    }
}
