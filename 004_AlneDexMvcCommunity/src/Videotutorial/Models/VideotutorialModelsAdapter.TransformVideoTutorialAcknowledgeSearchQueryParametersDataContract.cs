/*
 * Converts video-tutorial search and cache query parameters and cache-entry result sets between
 * service data contracts and MVC models held in tree nodes. Each single-item Transform copies
 * fields one by one, and each list overload calls it once per item. Contract-to-model overloads
 * fill an existing model or a new one, and set each copied field's OriginalValue to the same value
 * it was just given. Those list overloads match incoming contracts to existing nodes by
 * InternalUID, so a repeated load updates models in place instead of adding duplicates.
 * Model-to-contract overloads always build new contracts and copy only fields that hold a value.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.Collections;
    public static partial class VideotutorialModelsAdapter
    {
        /// <summary>
        /// Copies a search-parameter contract into a model and returns it, creating the model when
        /// null is passed. A null contract returns the passed model untouched, which may itself be
        /// null. Fields that are null in the contract are skipped, so the model keeps whatever it
        /// already held for them; for example, a contract with only PageId set changes only PageId.
        /// </summary>
        public static VideoTutorialAcknowledgeSearchQueryParametersModel Transform(VideoTutorialAcknowledgeSearchQueryParametersModel model,
VideoTutorialAcknowledgeSearchQueryParametersDataContract dc)
        {
            if ((dc!=null))
            {
                if ((model==null))
                {
                    model = new VideoTutorialAcknowledgeSearchQueryParametersModel();
                }
                // The InternalUID is always copied, even when every other field is null, because
                // the list overload uses it as the key for matching contracts to models.
                model.InternalUID = dc.InternalUID;
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    // Setting OriginalValue to the value just loaded makes the two equal, so the
                    // loaded value becomes the baseline for this field.
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId;
                    model.PageId.OriginalValue = model.PageId.Value;
                }
                if (dc.PortalId != null)
                {
                    model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                // EndIdx and OrderParam are tested with HasValue instead of against null; on a
                // nullable value both tests mean the same thing.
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
            }
            return model;
        }
        /// <summary>
        /// Merges a list contract into a tree of search-parameter nodes and returns the tree,
        /// creating it when null. A null or empty contract list returns the tree as passed and
        /// leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode>
Transform(NodeBase<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode> list,
CustomListDataContract<VideoTutorialAcknowledgeSearchQueryParametersDataContract> dcs)
        {
            if (((dcs!=null) 
                        && (dcs.Count > 0)))
            {
                if ((list==null))
                {
                    list = new NodeBase<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child nodes by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, so the tree must hold unique ids on entry.
                Dictionary<Guid, VideoTutorialAcknowledgeSearchQueryParametersModel> relationships =
list.ToDictionary(new Func<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode, Guid>(o => o.Value.InternalUID),
new Func<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode, VideoTutorialAcknowledgeSearchQueryParametersModel>(o => o.Value));
                foreach (VideoTutorialAcknowledgeSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!relationships.ContainsKey(dc.InternalUID))
                    {
                        VideoTutorialAcknowledgeSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialAcknowledgeSearchQueryParametersModelValueNode(model));
                        // Each new model is added to the index at once, so a later contract with
                        // the same InternalUID in this batch updates that model instead of adding
                        // a second node. For example, contracts A, B, A yield two nodes, and the
                        // second A overwrites the non-null fields of the first.
                        relationships.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matching model in place; its node keeps its position in the
                        // tree.
                        Transform(relationships[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new result-set contract from a model, or returns null for a null model. Each
        /// field is copied only when its wrapper exists and HasValue is true; otherwise the
        /// contract keeps its default for that field.
        /// </summary>
        public static VideoTutorialCacheEntryQueryResultSetDataContract Transform(VideoTutorialCacheEntryQueryResultSetModel model)
        {
            VideoTutorialCacheEntryQueryResultSetDataContract dc = null;
            if ((model!=null))
            {
                dc = new VideoTutorialCacheEntryQueryResultSetDataContract();
                if ((model!=null))
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.Id!=null) 
                            && model.Id.HasValue))
                {
                    // Id, Width and Height hold a nullable inside the wrapper, so the second
                    // .Value unwraps it; the HasValue check above guards that step.
                    dc.Id = model.Id.Value.Value;
                }
                if (((model.Message!=null) 
                            && model.Message.HasValue))
                {
                    dc.Message = model.Message.Value;
                }
                if (((model.PublishingCode!=null) 
                            && model.PublishingCode.HasValue))
                {
                    dc.PublishingCode = model.PublishingCode.Value;
                }
                if (((model.PageId!=null) 
                            && model.PageId.HasValue))
                {
                    dc.PageId = model.PageId.Value;
                }
                if (((model.LanguageCode!=null) 
                            && model.LanguageCode.HasValue))
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }
                if (((model.PortalId!=null) 
                            && model.PortalId.HasValue))
                {
                    dc.PortalId = model.PortalId.Value;
                }
                if (((model.Width!=null) 
                            && model.Width.HasValue))
                {
                    dc.Width = model.Width.Value.Value;
                }
                if (((model.Height!=null) 
                            && model.Height.HasValue))
                {
                    dc.Height = model.Height.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Turns a tree of result-set nodes into a list contract, one item per child in child
        /// order. A null tree or one with no children returns null, not an empty list, so callers
        /// must check for null.
        /// </summary>
        public static CustomListDataContract<VideoTutorialCacheEntryQueryResultSetDataContract>
Transform(NodeBase<VideoTutorialCacheEntryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialCacheEntryQueryResultSetDataContract> dc = null;
            if ((models!=null) 
                        && models.HasChildNodes)
            {
                dc = new CustomListDataContract<VideoTutorialCacheEntryQueryResultSetDataContract>();
                dc.Items = new CustomList<VideoTutorialCacheEntryQueryResultSetDataContract>();
                foreach (VideoTutorialCacheEntryQueryResultSetModelValueNode eachChild in models.ChildNodes)
                {
                    dc.Items.Add(Transform(eachChild.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Fills a result-set model from a contract, creating the model when null; a null contract
        /// returns the model as passed. Unlike the search-parameter overload, most fields are
        /// copied unconditionally, so null values in the contract overwrite what the model held.
        /// </summary>
        public static VideoTutorialCacheEntryQueryResultSetModel Transform(VideoTutorialCacheEntryQueryResultSetModel model,
VideoTutorialCacheEntryQueryResultSetDataContract dc)
        {
            if ((dc!=null))
            {
                if ((model==null))
                {
                    model = new VideoTutorialCacheEntryQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Message.Value = dc.Message;
                model.Message.OriginalValue = model.Message.Value;
                model.PublishingCode.Value = dc.PublishingCode;
                model.PublishingCode.OriginalValue = model.PublishingCode.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                // PortalId is the one field copied only when present, so a contract without it
                // leaves the model's existing PortalId in place.
                if (dc.PortalId.HasValue)
                {
                    model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;
                }
                model.Width.Value = dc.Width;
                model.Width.OriginalValue = model.Width.Value;
                model.Height.Value = dc.Height;
                model.Height.OriginalValue = model.Height.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges result-set contracts into the node tree by InternalUID, in the same way as the
        /// search-parameter overload: unknown ids add a node, known ids update the existing model,
        /// and an empty or null contract list returns the tree unchanged.
        /// </summary>
        public static NodeBase<VideoTutorialCacheEntryQueryResultSetModelValueNode>
Transform(NodeBase<VideoTutorialCacheEntryQueryResultSetModelValueNode> list,
CustomListDataContract<VideoTutorialCacheEntryQueryResultSetDataContract> dcs)
        {
            if (((dcs!=null) 
                        && (dcs.Count > 0)))
            {
                if ((list==null))
                {
                    list = new NodeBase<VideoTutorialCacheEntryQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, VideoTutorialCacheEntryQueryResultSetModel> relationships =
list.ToDictionary(new Func<VideoTutorialCacheEntryQueryResultSetModelValueNode, Guid>(o => o.Value.InternalUID),
new Func<VideoTutorialCacheEntryQueryResultSetModelValueNode, VideoTutorialCacheEntryQueryResultSetModel>(o => o.Value));
                foreach (VideoTutorialCacheEntryQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!relationships.ContainsKey(dc.InternalUID))
                    {
                        VideoTutorialCacheEntryQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialCacheEntryQueryResultSetModelValueNode(model));
                        relationships.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(relationships[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new contract for the get-tutorials-for-cache query from a model, or returns
        /// null for a null model. Only StartIdx, EndIdx and OrderParam are copied besides
        /// InternalUID, and only when each wrapper exists and has a value.
        /// </summary>
        public static VideoTutorialGetTutorialsForCacheQueryParametersDataContract Transform(VideoTutorialGetTutorialsForCacheQueryParametersModel model)
        {
            VideoTutorialGetTutorialsForCacheQueryParametersDataContract dc = null;
            if ((model != null))
            {
                dc = new VideoTutorialGetTutorialsForCacheQueryParametersDataContract();
                if ((model != null))
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.StartIdx != null) && model.StartIdx.HasValue))
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (((model.EndIdx != null) && model.EndIdx.HasValue))
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's wrapper holds a nullable, so a second .Value unwraps it; the
                    // HasValue check guards that unwrapping.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Converts each child node of the tree into a parameter contract, keeping child order. A
        /// null tree or one with no children gives null, not an empty list.
        /// </summary>
        public static CustomListDataContract<VideoTutorialGetTutorialsForCacheQueryParametersDataContract> 
Transform(NodeBase<VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialGetTutorialsForCacheQueryParametersDataContract> dc = null;
            if ((models != null) && models.HasChildNodes)
            {
                dc = new CustomListDataContract<VideoTutorialGetTutorialsForCacheQueryParametersDataContract>();
                dc.Items = new CustomList<VideoTutorialGetTutorialsForCacheQueryParametersDataContract>();
                foreach (VideoTutorialGetTutorialsForCacheQueryParametersModelValueNode eachChild in models.ChildNodes)
                {
                    dc.Items.Add(Transform(eachChild.Value));
                }
            }
            return dc;
        }
    }

}
