/*
 * Maps BiSupport service data contracts to MVC view models and back. Buyer objective create and
 * update contracts are copied into BuyerObjectiveModel instances. Their list overloads merge a
 * contract list into a NodeBase tree keyed by InternalUID: existing children are updated in place
 * and unknown ones are appended. Resource definition models go the other way, into plain or update
 * contracts, copying only the fields that are present. The list forms of each direction call the
 * single-item Transform or TransformToUpdate once per element.
 */
using AlneDex.CommonBusiness.Mvc.GridHelpers;
using AlneDex.Mvc.Community.BiSupport.Models;
using AlneDex.Services.Community.Contracts.BiSupport;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Comparers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Grids;
using Fenlalio.CommonLibrary.MvcLib.SelectedKeys.GridEvents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
    public static partial class BiSupportModelsAdapter
    {
        #region BuyerObjective

        /// <summary>
        /// When dc is null the model argument comes back untouched, even if it is null. Otherwise a
        /// model is created if needed and every listed field is overwritten from the contract.
        /// </summary>
        public static BuyerObjectiveModel Transform(BuyerObjectiveModel model, BuyerObjectiveCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BuyerObjectiveModel();
        
            
                // InternalUID is the key the list overload uses to match incoming contracts with
                // nodes already in the tree.
                model.InternalUID = dc.InternalUID;

            
                model.Id.Value = dc.Id;
                // Each field copies Value into OriginalValue right after setting it, so the two
                // are equal once the transform finishes.
                model.Id.OriginalValue = model.Id.Value;
            
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
       
                
                // A null ObjectiveType is skipped rather than copied. On an existing model the
                // earlier value therefore survives, and on a new model it keeps its default.
                if(dc.ObjectiveType.HasValue)
                {
                    model.ObjectiveType.Value = dc.ObjectiveType;
                    model.ObjectiveType.OriginalValue = model.ObjectiveType.Value;
                }
            
                model.InternalValue.Value = dc.InternalValue;
                model.InternalValue.OriginalValue = model.InternalValue.Value;
            
                model.ExternalValue.Value = dc.ExternalValue;
                model.ExternalValue.OriginalValue = model.ExternalValue.Value;
            
                model.WeightInTotalScore.Value = dc.WeightInTotalScore;
                model.WeightInTotalScore.OriginalValue = model.WeightInTotalScore.Value;
                 
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree instead of rebuilding it, so nodes already in the list
        /// keep their model instances.
        /// </summary>
        public static NodeBase<BuyerObjectiveModelValueNode> Transform(NodeBase<BuyerObjectiveModelValueNode> list, CustomListDataContract<BuyerObjectiveCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as is, possibly null, and
            // HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BuyerObjectiveModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the lookup from the nodes the list enumerates, keyed by each model's
                // InternalUID. ToDictionary throws if two existing nodes share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        // The new model is also added to the lookup. A later item in the same
                        // batch with the same InternalUID then updates it rather than adding a
                        // second node. For example, items A, B, A produce two nodes, and A's model
                        // holds the second A's values.
                        var model = Transform(null, item);
                        list.AddChildNode(new BuyerObjectiveModelValueNode(model));
                        models.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model held by the existing node in place, so the node itself
                        // is not replaced.
                        Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    
        /// <summary>
        /// Follows the same rules as the create overload and also copies VersionNumber.
        /// </summary>
        public static BuyerObjectiveModel Transform(BuyerObjectiveModel model, BuyerObjectiveUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BuyerObjectiveModel();
        
            
                model.InternalUID = dc.InternalUID;

            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
       
                
                // As in the create overload, a null ObjectiveType leaves the model's current value
                // in place.
                if(dc.ObjectiveType.HasValue)
                {
                    model.ObjectiveType.Value = dc.ObjectiveType;
                    model.ObjectiveType.OriginalValue = model.ObjectiveType.Value;
                }
            
                model.InternalValue.Value = dc.InternalValue;
                model.InternalValue.OriginalValue = model.InternalValue.Value;
            
                model.ExternalValue.Value = dc.ExternalValue;
                model.ExternalValue.OriginalValue = model.ExternalValue.Value;
            
                model.WeightInTotalScore.Value = dc.WeightInTotalScore;
                model.WeightInTotalScore.OriginalValue = model.WeightInTotalScore.Value;
            
                // Only the update contract carries VersionNumber, so models filled from create
                // contracts never have it set here.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                 
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts into the tree with the same InternalUID matching, duplicate
        /// handling and HasMoreChildNodes copy as the create overload.
        /// </summary>
        public static NodeBase<BuyerObjectiveModelValueNode> Transform(NodeBase<BuyerObjectiveModelValueNode> list, CustomListDataContract<BuyerObjectiveUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BuyerObjectiveModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new BuyerObjectiveModelValueNode(model));
                        models.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    
        #endregion

        #region ResourceDefinition

        /// <summary>
        /// Converts a view model into a contract and returns null for a null model. Fields whose
        /// wrapper is null or has no value keep the contract's defaults.
        /// </summary>
        public static ResourceDefinitionDataContract Transform(ResourceDefinitionModel model)
        {
            
            ResourceDefinitionDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ResourceDefinitionDataContract();

            
                if (model != null)
                   dataContract.InternalUID = model.InternalUID;
            
                // Each field needs both a non-null wrapper and HasValue. The boolean and Id fields
                // unwrap twice through Value.Value to get the underlying value.
                if (model.ResourceName != null && model.ResourceName.HasValue)
                        dataContract.ResourceName = model.ResourceName.Value;
            
                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                        dataContract.IsSupplier = model.IsSupplier.Value.Value;
            
                if (model.IsBuyer != null && model.IsBuyer.HasValue)
                        dataContract.IsBuyer = model.IsBuyer.Value.Value;
            
                if (model.IsActive != null && model.IsActive.HasValue)
                        dataContract.IsActive = model.IsActive.Value.Value;
            
                if (model.IsPrivateService != null && model.IsPrivateService.HasValue)
                        dataContract.IsPrivateService = model.IsPrivateService.Value.Value;
            
                if (model.IsPublicService != null && model.IsPublicService.HasValue)
                        dataContract.IsPublicService = model.IsPublicService.Value.Value;
            
                if (model.iObraCodes != null && model.iObraCodes.HasValue)
                        dataContract.iObraCodes = model.iObraCodes.Value;
            
                if (model.Id != null && model.Id.HasValue)
                        dataContract.Id = model.Id.Value.Value;
            

                // Audit fields are filled from the model through ModelHelper.FillAuditData after
                // the field copies. TransformToUpdate does not make this call.
                ModelHelper.FillAuditData(dataContract, model);
                 
            }

            return dataContract;
        }

        /// <summary>
        /// A null tree or one without child nodes yields null, not an empty list.
        /// </summary>
        public static CustomListDataContract<ResourceDefinitionDataContract> Transform(NodeBase<ResourceDefinitionModelValueNode> models)
        {
            CustomListDataContract<ResourceDefinitionDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ResourceDefinitionDataContract>();
                dataContracts.Items = new CustomList<ResourceDefinitionDataContract>();

                // Produces one contract per child node, in child order.
                foreach (var node in models.ChildNodes)
                    dataContracts.Items.Add(Transform(node.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Builds the update contract with the same present-only copying as Transform, plus
        /// VersionNumber, and without the audit fill.
        /// </summary>
        public static ResourceDefinitionUpdateDataContract TransformToUpdate(ResourceDefinitionModel model)
        {
            
            ResourceDefinitionUpdateDataContract dataContractUpdate = null;

            if (model != null)
            {
                dataContractUpdate = new ResourceDefinitionUpdateDataContract();

            
                if (model != null)
                   dataContractUpdate.InternalUID = model.InternalUID;
            
                if (model.ResourceName != null && model.ResourceName.HasValue)
                        dataContractUpdate.ResourceName = model.ResourceName.Value;
            
                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                        dataContractUpdate.IsSupplier = model.IsSupplier.Value.Value;
            
                if (model.IsBuyer != null && model.IsBuyer.HasValue)
                        dataContractUpdate.IsBuyer = model.IsBuyer.Value.Value;
            
                if (model.IsActive != null && model.IsActive.HasValue)
                        dataContractUpdate.IsActive = model.IsActive.Value.Value;
            
                if (model.IsPrivateService != null && model.IsPrivateService.HasValue)
                        dataContractUpdate.IsPrivateService = model.IsPrivateService.Value.Value;
            
                if (model.IsPublicService != null && model.IsPublicService.HasValue)
                        dataContractUpdate.IsPublicService = model.IsPublicService.Value.Value;
            
                if (model.iObraCodes != null && model.iObraCodes.HasValue)
                        dataContractUpdate.iObraCodes = model.iObraCodes.Value;
            
                if (model.Id != null && model.Id.HasValue)
                        dataContractUpdate.Id = model.Id.Value.Value;
            
                // VersionNumber is copied only when present, so an update built from a model
                // without it keeps the contract's default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                        dataContractUpdate.VersionNumber = model.VersionNumber.Value.Value;
            
            }

            return dataContractUpdate;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it wraps one update contract per
        /// child node, in order.
        /// </summary>
        public static CustomListDataContract<ResourceDefinitionUpdateDataContract> TransformToUpdate(NodeBase<ResourceDefinitionModelValueNode> models)
        {
            CustomListDataContract<ResourceDefinitionUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ResourceDefinitionUpdateDataContract>();
                dataContracts.Items = new CustomList<ResourceDefinitionUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
            }

            return dataContracts;
        }
        #endregion
    }
}
