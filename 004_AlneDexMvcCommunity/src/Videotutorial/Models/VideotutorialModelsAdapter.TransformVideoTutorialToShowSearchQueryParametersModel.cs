/*
 * Converts video tutorial search query parameters between the MVC-side models and the service data
 * contracts, for both the "ToShow" and the "Acknowledge" parameter kinds. The single-item
 * Transform overloads copy fields one by one, and the list overloads loop over tree-node children
 * or contract items and hand each one to a single-item overload. Going from contract to model,
 * which exists here only for "ToShow", contracts are merged into an existing node tree matched by
 * InternalUID. A matching model is updated in place, and an unknown InternalUID gets a new node
 * appended.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public static partial class VideotutorialModelsAdapter
    {
        /// <summary>
        /// Builds a contract from a model and returns null when the model is null. A model field is
        /// copied only when its wrapper exists and HasValue is true, so fields without a value keep
        /// whatever the new contract starts with.
        /// </summary>
        public static VideoTutorialToShowSearchQueryParametersDataContract Transform(VideoTutorialToShowSearchQueryParametersModel model)
        {
            VideoTutorialToShowSearchQueryParametersDataContract retVal = null;
            if (model != null)
            {
                retVal = new VideoTutorialToShowSearchQueryParametersDataContract();

                if (model != null)
                {
                    retVal.InternalUID = model.InternalUID;
                }

                if (model.PageId != null && model.PageId.HasValue)
                    retVal.PageId = model.PageId.Value;

                if (model.State != null && model.State.HasValue)
                    retVal.State = model.State.Value;

                if (model.Portal != null && model.Portal.HasValue)
                    retVal.Portal = model.Portal.Value;

                if (model.Language != null && model.Language.HasValue)
                    retVal.Language = model.Language.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    retVal.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    retVal.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    retVal.OrderParam = model.OrderParam.Value;

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    retVal.GetAuditFields = model.GetAuditFields.Value;
            }

            return retVal;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// Otherwise each child's Value is converted by the single-model overload, so the contract
        /// items follow ChildNodes order.
        /// </summary>
        public static CustomListDataContract<VideoTutorialToShowSearchQueryParametersDataContract> Transform(NodeBase<VideoTutorialToShowSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialToShowSearchQueryParametersDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<VideoTutorialToShowSearchQueryParametersDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<VideoTutorialToShowSearchQueryParametersDataContract>()
                            };

                foreach (VideoTutorialToShowSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(node.Value));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Merges one contract into a model and creates the model when null is passed. A null
        /// contract returns the model untouched, which may be null. Only contract fields that carry
        /// a value overwrite the model, so values already on the model survive when the contract
        /// leaves them empty.
        /// </summary>
        public static VideoTutorialToShowSearchQueryParametersModel Transform(VideoTutorialToShowSearchQueryParametersModel model, VideoTutorialToShowSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new VideoTutorialToShowSearchQueryParametersModel();

                // InternalUID is copied on every call with no value check, because the list merge
                // below uses it as the key for matching models.
                model.InternalUID = dc.InternalUID;

                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId;
                    // OriginalValue is set from the just-assigned Value, so after loading the two
                    // hold the same data.
                    model.PageId.OriginalValue = model.PageId.Value;
                }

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

                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a tree and returns it. When dcs is null or has no items,
        /// the list comes back exactly as passed, even if that is null.
        /// </summary>
        public static NodeBase<VideoTutorialToShowSearchQueryParametersModelValueNode> Transform(NodeBase<VideoTutorialToShowSearchQueryParametersModelValueNode> list, CustomListDataContract<VideoTutorialToShowSearchQueryParametersDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<VideoTutorialToShowSearchQueryParametersModelValueNode>();
                // The paging flag is taken from the contract list only when there are items to
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. Enumerable.ToDictionary
                // throws ArgumentException if two existing nodes share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                VideoTutorialToShowSearchQueryParametersModel model; 
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new VideoTutorialToShowSearchQueryParametersModelValueNode(model));

                        // Registering the new model here means a later contract with the same
                        // InternalUID, within this same batch, updates that model instead of
                        // adding a second node. For example, an empty tree and contracts A, B, A
                        // give two nodes, and the second A overwrites the valued fields of the
                        // first.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model already in the tree is updated in place, so its node keeps its
                        // position.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

        /// <summary>
        /// Builds an Acknowledge contract the same way as the ToShow overload. It copies UserCode,
        /// PageId, PortalId, StartIdx, EndIdx and OrderParam only when each carries a value, and
        /// returns null for a null model.
        /// </summary>
        public static VideoTutorialAcknowledgeSearchQueryParametersDataContract Transform(VideoTutorialAcknowledgeSearchQueryParametersModel model)
        {
            VideoTutorialAcknowledgeSearchQueryParametersDataContract retVal = null;
            if (model != null)
            {
                retVal = new VideoTutorialAcknowledgeSearchQueryParametersDataContract();

                if (model != null)
                {
                    retVal.InternalUID = model.InternalUID;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                    retVal.UserCode = model.UserCode.Value;

                if (model.PageId != null && model.PageId.HasValue)
                    retVal.PageId = model.PageId.Value;

                if (model.PortalId != null && model.PortalId.HasValue)
                    retVal.PortalId = model.PortalId.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    retVal.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    retVal.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    retVal.OrderParam = model.OrderParam.Value;
            }

            return retVal;
        }

        /// <summary>
        /// Same list conversion as the ToShow overload. It gives null for a null or childless tree,
        /// and otherwise one Acknowledge contract per child node in order.
        /// </summary>
        public static CustomListDataContract<VideoTutorialAcknowledgeSearchQueryParametersDataContract> Transform(NodeBase<VideoTutorialAcknowledgeSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialAcknowledgeSearchQueryParametersDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<VideoTutorialAcknowledgeSearchQueryParametersDataContract>
                            {
                                Items = new Fenlalio.CommonLibrary.Collections.CustomList<VideoTutorialAcknowledgeSearchQueryParametersDataContract>()
                            };

                foreach (VideoTutorialAcknowledgeSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(node.Value));
                }
            }

            return retVal;
        }
    }
}
