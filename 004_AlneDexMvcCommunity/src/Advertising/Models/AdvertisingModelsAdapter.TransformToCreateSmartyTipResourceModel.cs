/*
 * Converts SmartyTipResource view models to and from their create, update and read data contracts,
 * both one item at a time and as node trees of items. The TransformToCreate and TransformToUpdate
 * methods build contracts from a model, copying a wrapped field only when it holds a value; their
 * list overloads run the single-item overload on each child node. The Transform overloads go the
 * other way: they write each contract field into the model wrapper's Value and then copy it into
 * OriginalValue, so both start out equal. The list Transform overloads merge contracts into a node
 * tree keyed by InternalUID, updating matching models in place and appending the rest.
 */
using AlneDex.Mvc.Community.Advertising.Models;

using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models {
    public static partial class AdvertisingModelsAdapter {
        /// <summary>
        /// A null model gives a null contract. Any field skipped below keeps whatever value the
        /// contract's constructor gave it.
        /// </summary>
        public static SmartyTipResourceCreateDataContract TransformToCreate(SmartyTipResourceModel model) {
            SmartyTipResourceCreateDataContract dc = null;
            if (model != null) {
                dc = new SmartyTipResourceCreateDataContract();
                if (model != null) {
                    // InternalUID is copied with no HasValue check, unlike the wrapped fields that
                    // follow, so it carries over from every non-null model.
                    dc.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and reports HasValue.
                // An empty wrapper therefore leaves the contract field untouched rather than
                // clearing it.
                if (model.Title != null && model.Title.HasValue) {
                    dc.Title = model.Title.Value;
                }
                if (model.Type != null && model.Type.HasValue) {
                    dc.Type = model.Type.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    // Id and ActivationState need a second .Value because their wrapper's Value
                    // has its own Value. SmartyTipTipResourceId is assigned directly, to a
                    // contract field that the reverse mapping treats as nullable.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue) {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.SmartyTipTipResourceId != null && model.SmartyTipTipResourceId.HasValue) {
                    dc.SmartyTipTipResourceId = model.SmartyTipTipResourceId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// A null tree, or one with no child nodes, gives null rather than an empty list. Otherwise
        /// there is one item per child node, in child order, and a child whose Value is null adds a
        /// null item.
        /// </summary>
        public static CustomListDataContract<SmartyTipResourceCreateDataContract> TransformToCreate(NodeBase<SmartyTipResourceModelValueNode> models) {
            CustomListDataContract<SmartyTipResourceCreateDataContract> dcs =null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<SmartyTipResourceCreateDataContract>();
                dcs.Items = new CustomList<SmartyTipResourceCreateDataContract>();
                foreach (SmartyTipResourceModelValueNode node in models.ChildNodes) {
                      dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same mapping as the create contract, plus VersionNumber, which only the update contract
        /// carries.
        /// </summary>
        public static SmartyTipResourceUpdateDataContract TransformToUpdate(SmartyTipResourceModel model) {
            SmartyTipResourceUpdateDataContract dc = null;
            if (model != null) {
                dc = new SmartyTipResourceUpdateDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Title != null && model.Title.HasValue) {
                    dc.Title = model.Title.Value;
                }
                if (model.Type != null && model.Type.HasValue) {
                    dc.Type = model.Type.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue) {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.SmartyTipTipResourceId != null && model.SmartyTipTipResourceId.HasValue) {
                    dc.SmartyTipTipResourceId = model.SmartyTipTipResourceId.Value;
                }
                // VersionNumber is unwrapped twice, the same way as Id.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        public static CustomListDataContract<SmartyTipResourceUpdateDataContract> TransformToUpdate(NodeBase<SmartyTipResourceModelValueNode> models) {
            CustomListDataContract<SmartyTipResourceUpdateDataContract> dcs =null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<SmartyTipResourceUpdateDataContract>();
                dcs.Items = new CustomList<SmartyTipResourceUpdateDataContract>();
                foreach (SmartyTipResourceModelValueNode node in models.ChildNodes) {
                      dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills the given model, or a new one when it is null. A null contract returns the model
        /// unchanged, which may itself be null.
        /// </summary>
        public static SmartyTipResourceModel Transform(SmartyTipResourceModel model, SmartyTipResourceDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SmartyTipResourceModel();
                }
                model.InternalUID = dc.InternalUID;
                // After each Value is set, the same value goes into OriginalValue, so a freshly
                // mapped field starts with matching current and original values.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // SmartyTipTipResourceId is written only when the contract has a value. When
                // merging onto an existing model, a null id in the contract leaves the old id in
                // place.
                if (dc.SmartyTipTipResourceId.HasValue) {
                    model.SmartyTipTipResourceId.Value = dc.SmartyTipTipResourceId;
                    model.SmartyTipTipResourceId.OriginalValue = model.SmartyTipTipResourceId.Value;
                }
                // Audit data is filled only from the read contract. The create and update
                // overloads skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<SmartyTipResourceModelValueNode> Transform(NodeBase<SmartyTipResourceModelValueNode> list, CustomListDataContract<SmartyTipResourceDataContract> dcs) {
            // A null or empty contract list returns the given tree untouched, and that tree may be
            // null.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<SmartyTipResourceModelValueNode>();
                }
                // The paging flag is overwritten on every merge, so the tree reflects the most
                // recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID. For example, with children A and B and
                // contracts B and C, B is updated in place and C is appended, giving A, B, C.
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SmartyTipResourceModel model;
                foreach (SmartyTipResourceDataContract dc in dcs.Items) {
                    if (!existingValues.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new SmartyTipResourceModelValueNode(model));
                        // Recording the new model means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a second one.
                        existingValues.Add(dc.InternalUID, model);
                    } else {
                        // The return value is ignored because the existing model is changed in
                        // place, and the node already holds it.
                        Transform(existingValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the read mapping, but without the audit fill and without a VersionNumber.
        /// </summary>
        public static SmartyTipResourceModel Transform(SmartyTipResourceModel model, SmartyTipResourceCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SmartyTipResourceModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.SmartyTipTipResourceId.HasValue) {
                    model.SmartyTipTipResourceId.Value = dc.SmartyTipTipResourceId;
                    model.SmartyTipTipResourceId.OriginalValue = model.SmartyTipTipResourceId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID using the same steps as the read-contract
        /// overload, mapping each item with the create-contract Transform.
        /// </summary>
        public static NodeBase<SmartyTipResourceModelValueNode> Transform(NodeBase<SmartyTipResourceModelValueNode> list, CustomListDataContract<SmartyTipResourceCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<SmartyTipResourceModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SmartyTipResourceModel model;
                foreach (SmartyTipResourceCreateDataContract dc in dcs.Items) {
                    if (!existingValues.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new SmartyTipResourceModelValueNode(model));
                        existingValues.Add(dc.InternalUID, model);
                    } else {
                        Transform(existingValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Update contracts also carry VersionNumber. As with the create contract, no audit data is
        /// filled.
        /// </summary>
        public static SmartyTipResourceModel Transform(SmartyTipResourceModel model, SmartyTipResourceUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SmartyTipResourceModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.SmartyTipTipResourceId.HasValue) {
                    model.SmartyTipTipResourceId.Value = dc.SmartyTipTipResourceId;
                    model.SmartyTipTipResourceId.OriginalValue = model.SmartyTipTipResourceId.Value;
                }
                // VersionNumber is set without a HasValue check, so the model's version always
                // follows the contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
    }
}
