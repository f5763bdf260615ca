/*
 * Converts timeline event-action data in both directions between an MVC view model, whose fields
 * are value wrappers, and the service data contracts. TransformToCreate and TransformToUpdate
 * build outgoing contracts from a model, copying only those fields whose wrapper holds a value.
 * Their node overloads apply the same conversion to each child node. The Transform overloads load
 * incoming contracts into a model, recording each value as both current and original. Their list
 * overloads merge a contract list into an existing node tree by InternalUID. These methods use no
 * shared state and work only on their arguments.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models {
    using System;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Timeline;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    /// <summary>
    /// Contains MVC Timeline models
    /// </summary>
    public static partial class TimelineModelsAdapter {

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static TimeEventActionCreateDataContract TransformToCreate(TimeEventActionModel model) {
            // A null model yields null rather than an empty contract, so callers must check the
            // result.
            TimeEventActionCreateDataContract result = null;
            if (model != null) {
                result = new TimeEventActionCreateDataContract();
            if (model != null) {
                // InternalUID is copied whatever its value. The fields below are copied only when
                // their wrapper exists and HasValue is true; otherwise the field keeps whatever
                // default the contract type gives it.
                result.InternalUID = model.InternalUID;
            }
                // Each wrapper is checked for null before HasValue, so a model whose wrapper
                // properties were never created still converts without error.
                if (model.Action != null && model.Action.HasValue) {
                    result.Action = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionOptionDataContract)model.Action.Value;
                }
                if (model.Type != null && model.Type.HasValue) {
                    result.Type = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionTypeDataContract)model.Type.Value;
                }
                if (model.TimeScale != null && model.TimeScale.HasValue) {
                    result.TimeScale = (System.String)model.TimeScale.Value;
                }
                if (model.CallBackJavaScriptFunction != null && model.CallBackJavaScriptFunction.HasValue) {
                    result.CallBackJavaScriptFunction = (System.String)model.CallBackJavaScriptFunction.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    result.Id = (System.Int64)model.Id.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionCreateDataContract> TransformToCreate(NodeBase<TimeEventActionModelValueNode> models) {
            // As with the single-model overload, the result is null, not an empty list, when
            // models is null or has no child nodes.
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionCreateDataContract> result = null;
            if ((models != null) && models.HasChildNodes) {
                result = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionCreateDataContract>();
                result.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionCreateDataContract>();
                foreach (var model in models.ChildNodes) {
                    // Items follow ChildNodes order. A child whose Value is null adds a null
                    // entry, because the single-model overload returns null for it.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static TimeEventActionUpdateDataContract TransformToUpdate(TimeEventActionModel model) {
            // Same field-by-field copy as TransformToCreate; the only addition is VersionNumber
            // below.
            TimeEventActionUpdateDataContract result = null;
            if (model != null) {
                result = new TimeEventActionUpdateDataContract();
            if (model != null) {
                result.InternalUID = model.InternalUID;
            }
                if (model.Action != null && model.Action.HasValue) {
                    result.Action = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionOptionDataContract)model.Action.Value;
                }
                if (model.Type != null && model.Type.HasValue) {
                    result.Type = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionTypeDataContract)model.Type.Value;
                }
                if (model.TimeScale != null && model.TimeScale.HasValue) {
                    result.TimeScale = (System.String)model.TimeScale.Value;
                }
                if (model.CallBackJavaScriptFunction != null && model.CallBackJavaScriptFunction.HasValue) {
                    result.CallBackJavaScriptFunction = (System.String)model.CallBackJavaScriptFunction.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    result.Id = (System.Int64)model.Id.Value;
                }
                // VersionNumber exists only on the update contract. When its wrapper has no value,
                // the contract keeps its default version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    result.VersionNumber = (System.Int32)model.VersionNumber.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionUpdateDataContract> TransformToUpdate(NodeBase<TimeEventActionModelValueNode> models) {
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionUpdateDataContract> result = null;
            if ((models != null) && models.HasChildNodes) {
                result = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionUpdateDataContract>();
                result.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionUpdateDataContract>();
                foreach (var model in models.ChildNodes) {
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static TimeEventActionModel Transform(TimeEventActionModel model, TimeEventActionDataContract dc) {
            // A null dc returns the model argument untouched, which is null if none was passed in;
            // otherwise a missing model is created here.
            if (dc != null) {
                if (model == null) {
                    model = new TimeEventActionModel();
                }
                model.InternalUID = dc.InternalUID;
                // The wrappers are written without null checks, so any model passed in must
                // already have Id, Action, Type, TimeScale and CallBackJavaScriptFunction
                // instantiated. Setting OriginalValue from Value means current and original values
                // agree right after loading.
                model.Id.Value = (System.Int64)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Action.Value = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionOptionDataContract)dc.Action;
                model.Action.OriginalValue = model.Action.Value;
                model.Type.Value = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionTypeDataContract)dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.TimeScale.Value = (System.String)dc.TimeScale;
                model.TimeScale.OriginalValue = model.TimeScale.Value;
                model.CallBackJavaScriptFunction.Value = (System.String)dc.CallBackJavaScriptFunction;
                model.CallBackJavaScriptFunction.OriginalValue = model.CallBackJavaScriptFunction.Value;
                // Audit filling runs last, after the field values, and only in this overload; the
                // create-contract overload below does not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns></returns>
        public static NodeBase<TimeEventActionModelValueNode> Transform(NodeBase<TimeEventActionModelValueNode> list, CustomListDataContract<TimeEventActionDataContract> dcs) {
            // A null or empty dcs returns list as it was passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<TimeEventActionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in list, keyed by InternalUID.
                // ToDictionary throws ArgumentException if two existing nodes share one.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TimeEventActionModel model;
                foreach (var entity in dcs.Items) {
                    // Worked example: list holds A and B, and dcs holds B, C, C. B is updated in
                    // place and C is converted and appended. The second C finds the entry just
                    // added and updates that same model, so the list ends as A, B, C. Nodes absent
                    // from dcs, like A, are kept, so this merges rather than replaces.
                    if (!dictionary.ContainsKey((System.Guid)entity.InternalUID)) {
                        model = Transform((TimeEventActionModel)null, entity);
                        list.AddChildNode(new TimeEventActionModelValueNode(model));
                        // Adding the new model to the lookup keeps a repeated InternalUID within
                        // dcs from appending a second node.
                        dictionary.Add(entity.InternalUID, model);
                    } else {
                        // Existing models are overwritten through the shared reference, so the
                        // node already in list sees the new values without being re-added.
                        Transform(dictionary[entity.InternalUID], entity);
                    }
                }
            }
            // When list was passed in, the same instance is returned, changed in place.
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static TimeEventActionModel Transform(TimeEventActionModel model, TimeEventActionCreateDataContract dc) {
            // Mirrors the TimeEventActionDataContract overload field for field, including the
            // requirement that the wrappers already exist, but calls no audit filling.
            if (dc != null) {
                if (model == null) {
                    model = new TimeEventActionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (System.Int64)dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Action.Value = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionOptionDataContract)dc.Action;
                model.Action.OriginalValue = model.Action.Value;
                model.Type.Value = (AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventActionTypeDataContract)dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.TimeScale.Value = (System.String)dc.TimeScale;
                model.TimeScale.OriginalValue = model.TimeScale.Value;
                model.CallBackJavaScriptFunction.Value = (System.String)dc.CallBackJavaScriptFunction;
                model.CallBackJavaScriptFunction.OriginalValue = model.CallBackJavaScriptFunction.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns></returns>
        public static NodeBase<TimeEventActionModelValueNode> Transform(NodeBase<TimeEventActionModelValueNode> list, CustomListDataContract<TimeEventActionCreateDataContract> dcs) {
            // Same merge by InternalUID as the list overload above, using the create-contract
            // Transform for each item; the same duplicate-key and empty-input rules apply.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<TimeEventActionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TimeEventActionModel model;
                foreach (var entity in dcs.Items) {
                    if (!dictionary.ContainsKey((System.Guid)entity.InternalUID)) {
                        model = Transform((TimeEventActionModel)null, entity);
                        list.AddChildNode(new TimeEventActionModelValueNode(model));
                        dictionary.Add(entity.InternalUID, model);
                    } else {
                        Transform(dictionary[entity.InternalUID], entity);
                    }
                }
            }
            return list;
        }
    }
}
