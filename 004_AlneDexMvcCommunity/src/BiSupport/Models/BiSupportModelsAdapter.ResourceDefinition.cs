/*
 * Converts resource-definition data between MVC models and service contracts in both directions.
 * TransformToCreate builds a create contract from a model, and its list overload converts each
 * child of a node the same way. The Transform overloads go the other way: they fill a new or
 * existing model from a read or update contract, and set each field's OriginalValue to the value
 * just written so the loaded data becomes the field's baseline. The list Transform overloads merge
 * contracts into a node keyed by InternalUID, updating models already present and appending new
 * ones.
 */
namespace AlneDex.Mvc.Community.BiSupport.Models {
    using AlneDex.Services.Community.Contracts.BiSupport;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Transformers for Models object to Service Contract object.
    /// </summary>
    public static partial class BiSupportModelsAdapter {
        #region ResourceDefinition

        #region To Create
        /// <summary>
        /// Convert ResourceDefinitionModel to ResourceDefinitionCreateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ResourceDefinitionCreateDataContract TransformToCreate(ResourceDefinitionModel model) {
            // Stays null when model is null, so callers receive null rather than an empty
            // contract.
            ResourceDefinitionCreateDataContract dc = null;
            if (model != null) {
                dc = new ResourceDefinitionCreateDataContract();
                if (model != null) {
                    // InternalUID is copied unconditionally, unlike the wrapped fields below.
                    dc.InternalUID = model.InternalUID;
                }

                // Each wrapped field is copied only when its wrapper exists and reports HasValue;
                // otherwise the contract keeps its default. ResourceName and iObraCodes take the
                // wrapper's Value directly, while the flags and Id unwrap twice, taking the inner
                // value of what the wrapper holds.
                if (model.ResourceName != null && model.ResourceName.HasValue) {
                    dc.ResourceName = model.ResourceName.Value;
                }

                if (model.IsSupplier != null && model.IsSupplier.HasValue) {
                    dc.IsSupplier = model.IsSupplier.Value.Value;
                }

                if (model.IsBuyer != null && model.IsBuyer.HasValue) {
                    dc.IsBuyer = model.IsBuyer.Value.Value;
                }

                if (model.IsActive != null && model.IsActive.HasValue) {
                    dc.IsActive = model.IsActive.Value.Value;
                }

                if (model.IsPrivateService != null && model.IsPrivateService.HasValue) {
                    dc.IsPrivateService = model.IsPrivateService.Value.Value;
                }

                if (model.IsPublicService != null && model.IsPublicService.HasValue) {
                    dc.IsPublicService = model.IsPublicService.Value.Value;
                }

                if (model.iObraCodes != null && model.iObraCodes.HasValue) {
                    dc.iObraCodes = model.iObraCodes.Value;
                }

                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Convert ResourceDefinitionModel to ResourceDefinitionCreateDataContract
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<ResourceDefinitionCreateDataContract> TransformToCreate(NodeBase<ResourceDefinitionModelValueNode> models) {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<ResourceDefinitionCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<ResourceDefinitionCreateDataContract>();
                dcs.Items = new CustomList<ResourceDefinitionCreateDataContract>();
                foreach (ResourceDefinitionModelValueNode valueNode in models.ChildNodes) {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null item to the list.
                    dcs.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            return dcs;
        }
        #endregion

        #region For BC
        /// <summary>
        /// Convert ResourceDefinitionDataContract to ResourceDefinitionModel
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static ResourceDefinitionModel Transform(ResourceDefinitionModel model, ResourceDefinitionDataContract dc) {
            // With a null dc, the model is returned exactly as passed in, which may itself be
            // null.
            if (dc != null) {
                if (model == null) {
                    model = new ResourceDefinitionModel();
                }
                model.InternalUID = dc.InternalUID;
                // Copying Value into OriginalValue right after writing it makes both equal, so
                // later comparisons of the two start from the data just loaded.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
                model.IsSupplier.Value = dc.IsSupplier;
                model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                model.IsBuyer.Value = dc.IsBuyer;
                model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.IsPrivateService.Value = dc.IsPrivateService;
                model.IsPrivateService.OriginalValue = model.IsPrivateService.Value;
                model.IsPublicService.Value = dc.IsPublicService;
                model.IsPublicService.OriginalValue = model.IsPublicService.Value;
                // iObraCodes is overwritten only when the contract holds a non-null value;
                // otherwise an existing model keeps its previous value and baseline.
                if (dc.iObraCodes != null) {
                    model.iObraCodes.Value = dc.iObraCodes;
                    model.iObraCodes.OriginalValue = model.iObraCodes.Value;
                }
                // Audit fields are filled only on this read path; the update path copies
                // VersionNumber instead.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Convert list of ResourceDefinitionDataContract to node of ResourceDefinitionModel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<ResourceDefinitionModelValueNode> Transform(NodeBase<ResourceDefinitionModelValueNode> list, CustomListDataContract<ResourceDefinitionDataContract> dcs) {
            // A null or empty dcs returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ResourceDefinitionModelValueNode>();
                }
                // Carries the service's paging flag onto the node, so the view can tell whether
                // more entities remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the node by InternalUID. ToDictionary throws if
                // two existing children share an InternalUID.
                Dictionary<Guid, ResourceDefinitionModel> dcContainer = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ResourceDefinitionDataContract dc in dcs.Items) {
                    // Example: the node holds A, and dcs holds A' and B. A is updated in place
                    // from A', and B becomes a new child appended at the end.
                    if (!dcContainer.ContainsKey(dc.InternalUID)) {
                        ResourceDefinitionModel model = Transform(null, dc);
                        list.AddChildNode(new ResourceDefinitionModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of appending a second node.
                        dcContainer.Add(dc.InternalUID, model);
                    } else {
                        // Updating in place keeps the existing node and its position in the child
                        // list.
                        Transform(dcContainer[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region For Update
        /// <summary>
        /// Convert ResourceDefinitionUpdateDataContract to ResourceDefinitionModel
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static ResourceDefinitionModel Transform(ResourceDefinitionModel model, ResourceDefinitionUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new ResourceDefinitionModel();
                }
                // Mirrors the read-contract mapping, including the iObraCodes null rule and the
                // Value/OriginalValue baseline.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
                model.IsSupplier.Value = dc.IsSupplier;
                model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                model.IsBuyer.Value = dc.IsBuyer;
                model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                model.IsPrivateService.Value = dc.IsPrivateService;
                model.IsPrivateService.OriginalValue = model.IsPrivateService.Value;
                model.IsPublicService.Value = dc.IsPublicService;
                model.IsPublicService.OriginalValue = model.IsPublicService.Value;
                if (dc.iObraCodes != null) {
                    model.iObraCodes.Value = dc.iObraCodes;
                    model.iObraCodes.OriginalValue = model.iObraCodes.Value;
                }
                // VersionNumber is copied and baselined here; no audit fill happens on this path.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Convert list of ResourceDefinitionUpdateDataContract to node of ResourceDefinitionModel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<ResourceDefinitionModelValueNode> Transform(NodeBase<ResourceDefinitionModelValueNode> list, CustomListDataContract<ResourceDefinitionUpdateDataContract> dcs) {
            // Merges update contracts with the same rules as the read-contract list overload: no
            // change on null or empty input, and lookup by InternalUID.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ResourceDefinitionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, ResourceDefinitionModel> dcContainer = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ResourceDefinitionUpdateDataContract dc in dcs.Items) {
                    if (!dcContainer.ContainsKey(dc.InternalUID)) {
                        ResourceDefinitionModel model = Transform(null, dc);
                        list.AddChildNode(new ResourceDefinitionModelValueNode(model));
                        // Recording the model guards against appending twice when a batch repeats
                        // an InternalUID.
                        dcContainer.Add(dc.InternalUID, model);
                    } else {
                        Transform(dcContainer[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same node it was given, or a new one when it was given null and dcs had
            // items.
            return list;
        }
        #endregion

        #endregion
    }
}
