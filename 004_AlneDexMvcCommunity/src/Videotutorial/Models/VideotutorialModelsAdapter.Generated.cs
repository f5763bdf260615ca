/*
 * Converts video tutorial query data between MVC models and service data contracts.
 * Contract-to-model copies fill each field's Value and OriginalValue alike, so a fresh or
 * refreshed model starts with no pending edits. Model-to-contract copies carry only fields that
 * report HasValue, for search results and user acknowledges. The list overloads merge a contract
 * page into a model tree keyed by InternalUID, reusing the single-item overloads to either update
 * a matching node or append a new one.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts.Videotutorial;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public static partial class VideotutorialModelsAdapter
    {
        public static VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel Transform(VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel model, VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract dc)
        {
            // A null contract returns the model unchanged, possibly null; a model is only created
            // once there is something to copy.
            if (dc != null)
            {
                if (model == null)
                    model = new VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModel();

                // InternalUID is what the list merge matches nodes on, so it is copied before any
                // field.
                model.InternalUID = dc.InternalUID;

                // Null contract fields are skipped, so a reused model keeps its earlier value for
                // that field instead of being cleared.
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    // OriginalValue is set equal to Value, so the freshly loaded field does not
                    // count as changed.
                    model.UserCode.OriginalValue = model.UserCode.Value;

                }

                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;

                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;

                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;

                }

                
            }
            return model;
        }

        public static NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode> Transform(NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode> list, CustomListDataContract<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree as passed, even null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode>();

                // This reflects whether the service has further entities beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. Existing nodes must have
                // distinct InternalUIDs, because ToDictionary throws on a repeated key.
                var listUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!listUIDs.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeGetUserAcknowledgesQueryParametersModelValueNode(model));
                        // The new model is registered at once, so if the same InternalUID appears
                        // twice in one page, the second entry updates the node made by the first
                        // instead of adding a duplicate. Example: contracts with UIDs A, B, A on
                        // an empty tree yield two nodes, with A holding the values of the third
                        // contract.
                        listUIDs.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }
        public static VideoTutorialSearchQueryResultSetDataContract Transform(VideoTutorialSearchQueryResultSetModel model)
        {
            // Stays null when the model is null, so callers receive null rather than an empty
            // contract.
            var dc = default(VideoTutorialSearchQueryResultSetDataContract);
            if (model != null)
            {
                dc = new VideoTutorialSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID  = model.InternalUID;

                // Only fields that are present and report HasValue are written; the rest keep the
                // contract's defaults.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Message != null && model.Message.HasValue)
                    dc.Message = model.Message.Value;

                if (model.PageId != null && model.PageId.HasValue)
                    dc.PageId = model.PageId.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if( model.State != null && model.State.HasValue ){
                    dc.State = model.State.Value.Value;
                }

                if (model.Language != null && model.Language.HasValue)
                    dc.Language = model.Language.Value;

            }

            return dc;
        }

        /// <summary>
        /// Produces one contract per child node in tree order, or null when the tree is null or has
        /// no children.
        /// </summary>
        public static CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract> Transform(NodeBase<VideoTutorialSearchQueryResultSetModelValueNode> models)
        {
            var dcs = default(CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract>);

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<VideoTutorialSearchQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, since the single-model
                    // overload returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        public static VideoTutorialSearchQueryResultSetModel Transform(VideoTutorialSearchQueryResultSetModel model, VideoTutorialSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new VideoTutorialSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                // Unlike the query parameters copy, every search result field is assigned without
                // a null check, so a null contract field overwrites the model's value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Message.Value = dc.Message;
                model.Message.OriginalValue = model.Message.Value;

                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.Language.Value = dc.Language;
                model.Language.OriginalValue = model.Language.Value;

            }
            return model;
        }

        public static NodeBase<VideoTutorialSearchQueryResultSetModelValueNode> Transform(NodeBase<VideoTutorialSearchQueryResultSetModelValueNode> list, CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<VideoTutorialSearchQueryResultSetModelValueNode>();

                // Same merge as the query parameters tree: UID match updates in place, otherwise a
                // new node is appended.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var listUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!listUIDs.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialSearchQueryResultSetModelValueNode(model));
                        listUIDs.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }
        public static UserAcknowledgeQueryResultSetDataContract Transform(UserAcknowledgeQueryResultSetModel model)
        {
            // Left null for a null model; otherwise only PageId and PortalId are carried over when
            // they have values.
            var dc = default(UserAcknowledgeQueryResultSetDataContract);
            if (model != null)
            {
                dc = new UserAcknowledgeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID  = model.InternalUID;

                if (model.PageId != null && model.PageId.HasValue)
                    dc.PageId = model.PageId.Value;

                if (model.PortalId != null && model.PortalId.HasValue)
                    dc.PortalId = model.PortalId.Value;

            }

            return dc;
        }

        public static CustomListDataContract<UserAcknowledgeQueryResultSetDataContract> Transform(NodeBase<UserAcknowledgeQueryResultSetModelValueNode> models)
        {
            // Returns null rather than an empty contract list when there are no child nodes to
            // convert.
            var dcs = default(CustomListDataContract<UserAcknowledgeQueryResultSetDataContract>);

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<UserAcknowledgeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAcknowledgeQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        public static UserAcknowledgeQueryResultSetModel Transform(UserAcknowledgeQueryResultSetModel model, UserAcknowledgeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UserAcknowledgeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                // PageId is always overwritten, while PortalId below is copied only when the
                // contract has one.
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                // A null PortalId leaves a reused model's existing PortalId and OriginalValue as
                // they were.
                if (dc.PortalId != null)
                {
                    model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;

                }

            }
            return model;
        }

        /// <summary>
        /// Merges acknowledge rows by InternalUID, updating matches in place and appending the
        /// rest.
        /// </summary>
        public static NodeBase<UserAcknowledgeQueryResultSetModelValueNode> Transform(NodeBase<UserAcknowledgeQueryResultSetModelValueNode> list, CustomListDataContract<UserAcknowledgeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UserAcknowledgeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The dictionary tracks nodes added during this loop, so repeated UIDs within the
                // page merge into one node.
                var listUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!listUIDs.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new UserAcknowledgeQueryResultSetModelValueNode(model));
                        listUIDs.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }

}
