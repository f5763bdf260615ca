/*
 * Converts video tutorial search data between view models, whose fields are wrappers holding a
 * Value and an OriginalValue, and the service data contracts. Model-to-contract conversion copies
 * only wrapped fields that hold a value. Contract-to-model conversion copies non-null fields and
 * sets each OriginalValue equal to its new Value. The list merges index the tree's existing nodes
 * by InternalUID, update matching models in place and append nodes for unseen ids, so repeated
 * calls with later batches grow one tree without duplicates.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.DocumentsManager;



namespace AlneDex.Mvc.Community.Videotutorial.Models
{

  
    public static partial class VideotutorialModelsAdapter
    {


        #region - VideoTutorialByPortalsSearchQueryResultSet -

        /// <summary>
        /// Merges a batch of result-set contracts into the tree. A null or empty batch returns list
        /// as given, which may still be null. Otherwise each contract either refreshes the model
        /// whose InternalUID matches or becomes a new child node. For example, a tree holding A
        /// merged with the batch A, B, B updates A, adds one node for B, and then updates that B
        /// model again.
        /// </summary>
        public static NodeBase<VideoTutorialByPortalsSearchQueryResultSetModelValueNode> Transform(NodeBase<VideoTutorialByPortalsSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialByPortalsSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<VideoTutorialByPortalsSearchQueryResultSetModelValueNode>();

            // This is overwritten by each non-empty batch, so the flag reflects only the most
            // recent batch.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Building this index requires the existing nodes to have distinct InternalUIDs,
            // because ToDictionary throws on a duplicate key.
            Dictionary<Guid, VideoTutorialByPortalsSearchQueryResultSetModel> oldNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                if (!oldNodes.ContainsKey(dc.InternalUID))
                {
                    // The cast makes explicit which two-argument Transform overload handles a
                    // result-set model when there is no existing model to update.
                    VideoTutorialByPortalsSearchQueryResultSetModel modelX = Transform((VideoTutorialByPortalsSearchQueryResultSetModel)null, dc);
                    list.AddChildNode(new VideoTutorialByPortalsSearchQueryResultSetModelValueNode(modelX));
                    // Recording the new model here means a later contract with the same id in this
                    // batch updates that model instead of adding a second node.
                    oldNodes.Add(dc.InternalUID, modelX);
                }
                else
                    Transform(oldNodes[dc.InternalUID], dc);
            }

            return list;
        }

        #endregion


        #region - VideoTutorialSearchQueryParameters -

        /// <summary>
        /// Builds the query-parameter contract from the model and returns null for a null model. A
        /// field is copied only when its wrapper exists and reports HasValue, so unset fields keep
        /// the contract's defaults.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract Transform(VideoTutorialSearchQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Message != null && model.Message.HasValue) dc.Message = model.Message.Value; 
                if (model.PageId != null && model.PageId.HasValue) dc.PageId = model.PageId.Value; 
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value; 
                // The wrapper holds a nullable enum. The inner value is unwrapped and cast to the
                // contract's enum type, and that C# cast maps by underlying number, not by member
                // name.
                if (model.State != null && model.State.HasValue) dc.State = (BaseStateDataContract?)model.State.Value.Value; 
                if (model.Portal != null && model.Portal.HasValue) dc.Portal = model.Portal.Value; 
                if (model.Language != null && model.Language.HasValue) dc.Language = model.Language.Value; 
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value; 
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value; 
                // The order parameter is converted the same way as State, by underlying enum
                // number.
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = (AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract?)model.OrderParam.Value.Value; 
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) dc.AllWords2Search = model.AllWords2Search.Value; 
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node's model in tree order. A null tree or one with no children
        /// yields null rather than an empty list. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract> Transform(NodeBase<VideoTutorialSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Loads contract values into model, creating the model when none is passed, and returns
        /// it. A null contract returns model unchanged. Contract fields that are null or without a
        /// value leave the model's current wrapper contents alone, so an in-place update keeps
        /// earlier values. The wrapper properties on the model must be non-null.
        /// </summary>
        public static VideoTutorialSearchQueryParametersModel Transform(VideoTutorialSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new VideoTutorialSearchQueryParametersModel();

                // The id is copied unconditionally because the list merges match nodes by it.
                model.InternalUID = dc.InternalUID;
                if (dc.Message != null)
                {
                    model.Message.Value = dc.Message;
                    // Setting OriginalValue to the freshly loaded Value leaves both equal after
                    // loading. The same pair of steps repeats for every field below.
                    model.Message.OriginalValue = model.Message.Value;
                }
                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId;
                    model.PageId.OriginalValue = model.PageId.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                // Value-type fields are tested with HasValue, while reference fields such as
                // Language are tested against null.
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.Portal.HasValue)
                {
                    model.Portal.Value = dc.Portal;
                    model.Portal.OriginalValue = model.Portal.Value;
                }
                if (dc.Language != null)
                {
                    model.Language.Value = dc.Language;
                    model.Language.OriginalValue = model.Language.Value;
                }
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Applies the same merge as the result-set overload to query-parameter nodes. Because dc
        /// has the query-parameter contract type, the untyped null below resolves to the
        /// contract-to-model overload above.
        /// </summary>
        public static NodeBase<VideoTutorialSearchQueryParametersModelValueNode> Transform(NodeBase<VideoTutorialSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchQueryParametersDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<VideoTutorialSearchQueryParametersModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // Existing nodes must have distinct InternalUIDs, or ToDictionary throws.
            Dictionary<Guid, VideoTutorialSearchQueryParametersModel> oldNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                if (!oldNodes.ContainsKey(dc.InternalUID))
                {
                    VideoTutorialSearchQueryParametersModel modelX = Transform(null, dc);
                    list.AddChildNode(new VideoTutorialSearchQueryParametersModelValueNode(modelX));
                    // Registering the id prevents a repeated id within the batch from producing a
                    // second node.
                    oldNodes.Add(dc.InternalUID, modelX);
                }
                else
                    Transform(oldNodes[dc.InternalUID], dc);
            }

            return list;
        }

        #endregion


        #region - VideoTutorialAcknowledgeGetUserAcknowledgesQueryParameters -

        /// <summary>
        /// Builds the acknowledgement query contract from its model and returns null for a null
        /// model. The id is always copied, and the user code, paging bounds and order parameter are
        /// copied only when present.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract Transform(VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UserCode != null && model.UserCode.HasValue) dc.UserCode = model.UserCode.Value; 
                if (model.StartIdx != null && model.StartIdx.HasValue) dc.StartIdx = model.StartIdx.Value; 
                if (model.EndIdx != null && model.EndIdx.HasValue) dc.EndIdx = model.EndIdx.Value; 
                // The order enum is converted to the contract's enum type by underlying number, as
                // with the search parameters.
                if (model.OrderParam != null && model.OrderParam.HasValue) dc.OrderParam = (AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract?)model.OrderParam.Value.Value; 
            }

            return dc;
        }

        /// <summary>
        /// Converts each acknowledgement parameter node's model in tree order. A null or childless
        /// tree yields null instead of an empty list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract> Transform(NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }

            return dcs;
        }

        #endregion

    }
}
