/*
 * Converts video tutorial models held in tree nodes to and from service data contracts, in both
 * directions. Search results are read into node lists and matched by InternalUID, so a repeated
 * load updates the existing models instead of adding nodes. Edited tutorial and acknowledge
 * collections become create, update and delete lists by the rule that a missing or non-positive Id
 * means a new entity, and incoming create/update lists go through
 * ModelsAdapterHelper.TransformLists. Order parameter values are copied one for one into fresh
 * node lists, or back into contract lists.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models {
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    #region VideoTutorialTargetPortalsSearchModel

    public static partial class VideotutorialModelsAdapter {
        /// <summary>
        /// Returns null when models is null or has no child nodes, so callers must handle null
        /// rather than an empty list; otherwise each child's Value goes through the single-model
        /// Transform overload. HasMoreChildNodes is not carried over to the result.
        /// </summary>
        public static CustomListDataContract<VideoTutorialTargetPortalsSearchQueryResultSetDataContract>
            Transform(NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<VideoTutorialTargetPortalsSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<VideoTutorialTargetPortalsSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<VideoTutorialTargetPortalsSearchQueryResultSetDataContract>();

                foreach (VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode node in models.ChildNodes) {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Merges dc into model, creating the model when null; a null dc returns model untouched,
        /// which may itself be null.
        /// </summary>
        public static VideoTutorialTargetPortalsSearchQueryResultSetModel Transform(VideoTutorialTargetPortalsSearchQueryResultSetModel model,
                 VideoTutorialTargetPortalsSearchQueryResultSetDataContract dc) {

            if (dc != null) {

                if (model == null) {
                    model = new VideoTutorialTargetPortalsSearchQueryResultSetModel();
                }

                // InternalUID is a plain field and is the key the list merge below uses to match
                // contracts to existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks each loaded field's value as its
                // baseline, so a freshly loaded or refreshed model starts with the two equal; the
                // same pairing follows for every field.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns it; a null or empty dcs returns list as passed,
        /// possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode>
            Transform(NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode> list, CustomListDataContract<VideoTutorialTargetPortalsSearchQueryResultSetDataContract> dcs) {

            if (dcs != null && dcs.Count > 0) {

                if (list == null) {
                    list = new NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // keep InternalUID unique.
                Dictionary<Guid, VideoTutorialTargetPortalsSearchQueryResultSetModel> modelsDict =
                   list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                VideoTutorialTargetPortalsSearchQueryResultSetModel model;

                // Example: list holds A, dcs holds A2, B and B2 where A2 shares A's InternalUID
                // and B2 shares B's; A is updated in place, B is added as a new node, and B2 is
                // merged into B's model rather than added again.
                foreach (VideoTutorialTargetPortalsSearchQueryResultSetDataContract dc in dcs.Items) {
                    if (!modelsDict.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);

                        list.AddChildNode(new VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode(model));
                        // Registering the new model here is what lets a later contract with the
                        // same InternalUID in this batch update it instead of adding a duplicate
                        // node.
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }

            }
            return list;
        }


# region VideoTutorialModel

        /// <summary>
        /// Splits the edited collection into new, existing and deleted entities; returns null when
        /// there is nothing to send, and each of the three sub-lists stays null unless it gets at
        /// least one entry.
        /// </summary>
        public static VideoTutorialCUDListDataContract TransformToCUDList(VideoTutorialModelValueNodeCollectionValueNode model) {

            VideoTutorialCUDListDataContract cudList = null;

            if (model != null) {

                if (model.HasValue) {

                    foreach (VideoTutorialModelValueNode node in model.Value) {
                        // && binds tighter than ||, so this reads as (HasValue and Id <= 0) or no
                        // Id at all: Id null or 0 goes to NewEntities, Id 7 goes to
                        // ExistingEntities.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue) {
                            if (cudList == null) {
                                cudList = new VideoTutorialCUDListDataContract();
                            }

                            if (cudList.NewEntities == null) {
                                cudList.NewEntities = new CustomListDataContract<VideoTutorialCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<VideoTutorialCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if (cudList == null) {
                                cudList = new VideoTutorialCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null) {
                                cudList.ExistingEntities = new CustomListDataContract<VideoTutorialUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<VideoTutorialUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // RemovedIds is read even when the collection has no value, so a collection with
                // only deletions still yields a CUD list holding DeletedEntities alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (cudList == null) {
                        cudList = new VideoTutorialCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null) {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds) {
                        cudList.DeletedEntities.Add(id);
                    }
                }

            }
            return cudList;
        }

        /// <summary>
        /// The two Transform method groups are resolved by overload resolution against the delegate
        /// types TransformLists expects for the create and update contracts; the fresh empty
        /// NodeBase is passed alongside list.
        /// </summary>
        public static NodeBase<VideoTutorialModelValueNode>
         Transform(NodeBase<VideoTutorialModelValueNode> list, VideoTutorialCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<VideoTutorialCUDListDataContract, VideoTutorialCreateDataContract, VideoTutorialUpdateDataContract, VideoTutorialModelValueNode, VideoTutorialModel>(dc,
                                                        list,
                                                        new NodeBase<VideoTutorialModelValueNode>(),
                                                        Transform,
                                                        Transform);
        }

# endregion

# region VideoTutorialAcknowledgeModel

        /// <summary>
        /// Same split as the tutorial version: a missing or non-positive Id makes a create
        /// contract, any positive Id an update contract, and RemovedIds become DeletedEntities;
        /// null comes back when nothing was collected.
        /// </summary>
        public static VideoTutorialAcknowledgeCUDListDataContract TransformToCUDList(VideoTutorialAcknowledgeModelValueNodeCollectionValueNode model) {

            VideoTutorialAcknowledgeCUDListDataContract cudList = null;

            if (model != null) {

                if (model.HasValue) {

                    foreach (VideoTutorialAcknowledgeModelValueNode node in model.Value) {
                        // As above, Id null or 0 counts as new and Id 7 as existing.
                        if (node.Value.Id.HasValue && node.Value.Id.Value <= 0 || !node.Value.Id.HasValue) {
                            if (cudList == null) {
                                cudList = new VideoTutorialAcknowledgeCUDListDataContract();
                            }

                            if (cudList.NewEntities == null) {
                                cudList.NewEntities = new CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<VideoTutorialAcknowledgeCreateDataContract>();
                            }

                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if (cudList == null) {
                                cudList = new VideoTutorialAcknowledgeCUDListDataContract();
                            }

                            if (cudList.ExistingEntities == null) {
                                cudList.ExistingEntities = new CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<VideoTutorialAcknowledgeUpdateDataContract>();
                            }

                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (cudList == null) {
                        cudList = new VideoTutorialAcknowledgeCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null) {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds) {
                        cudList.DeletedEntities.Add(id);
                    }
                }

            }
            return cudList;
        }

        /// <summary>
        /// Acknowledge counterpart of the tutorial list transform, with the same helper and the
        /// same way of picking Transform overloads.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeModelValueNode>
         Transform(NodeBase<VideoTutorialAcknowledgeModelValueNode> list, VideoTutorialAcknowledgeCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<VideoTutorialAcknowledgeCUDListDataContract, VideoTutorialAcknowledgeCreateDataContract, VideoTutorialAcknowledgeUpdateDataContract, VideoTutorialAcknowledgeModelValueNode, VideoTutorialAcknowledgeModel>(dc,
                                                        list,
                                                        new NodeBase<VideoTutorialAcknowledgeModelValueNode>(),
                                                        Transform,
                                                        Transform);
        }

# endregion

# region EnumVideoTutorialToShowSearchOrderParamModel

        /// <summary>
        /// Never returns null: a null list becomes an empty node, and that node or the caller's
        /// list is returned when enumDcList is null or empty.
        /// </summary>
        public static NodeBase<VideoTutorialToShowSearchOrderParamValueNode>
   Transform(NodeBase<VideoTutorialToShowSearchOrderParamValueNode> list, CustomListDataContract<VideoTutorialToShowSearchOrderParamDataContract> enumDcList) {

            if (list == null) {
                list = new NodeBase<VideoTutorialToShowSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0) {
                // A non-empty enumDcList replaces the list with a new node instead of merging, so
                // any nodes the caller passed in are dropped from the result.
                list = new NodeBase<VideoTutorialToShowSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (VideoTutorialToShowSearchOrderParamDataContract item in enumDcList.Items) {
                    list.AddChildNode(new VideoTutorialToShowSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract; when node is null or has no children, the contract
        /// comes straight from its constructor without Items being assigned here.
        /// </summary>
        public static CustomListDataContract<VideoTutorialToShowSearchOrderParamDataContract>
                      Transform(NodeBase<VideoTutorialToShowSearchOrderParamValueNode> node) {
            CustomListDataContract<VideoTutorialToShowSearchOrderParamDataContract> dcs = new CustomListDataContract<VideoTutorialToShowSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0) {
                dcs = new CustomListDataContract<VideoTutorialToShowSearchOrderParamDataContract>();
                dcs.Items = new CustomList<VideoTutorialToShowSearchOrderParamDataContract>();
                dcs.HasMoreEntities = node.HasMoreChildNodes;
                foreach (VideoTutorialToShowSearchOrderParamValueNode nodeValue in node.ChildNodes) {
                    // Children without a value, or whose nullable value is null, are skipped, so
                    // the result can hold fewer items than ChildNodesCount.
                    if (nodeValue.HasValue) {
                        VideoTutorialToShowSearchOrderParamDataContract? value = nodeValue.Value;
                        if (value != null) {
                            // nodeValue.Value.Value unwraps the nullable contract, which the null
                            // check just above guarantees holds a value.
                            dcs.Items.Add(nodeValue.Value.Value);
                        }
                    }
                }
            }
            return dcs;
        }

# endregion

# region EnumVideoTutorialGetTutorialsForCacheOrderParamModel

        /// <summary>
        /// Same as the ToShow search order version: returns a new empty node when list is null, and
        /// replaces the list with a fresh node filled from enumDcList when it has items.
        /// </summary>
        public static NodeBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode>
         Transform(NodeBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode> list, CustomListDataContract<VideoTutorialGetTutorialsForCacheOrderParamDataContract> enumDcList) {

            if (list == null) {
                list = new NodeBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0) {
                list = new NodeBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (VideoTutorialGetTutorialsForCacheOrderParamDataContract item in enumDcList.Items) {
                    list.AddChildNode(new VideoTutorialGetTutorialsForCacheOrderParamValueNode(item));
                }
            }
            return list;
        }

# endregion
    }

    #endregion { VideotutorialModelsAdapter }
}
