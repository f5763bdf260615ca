/*
 * Converts video tutorial data between the MVC models and the service data contracts, in both
 * directions. Update contracts are copied into VideoTutorialModel by setting each field's Value
 * and then copying it into OriginalValue, so the loaded state becomes the field's baseline. A list
 * overload merges a batch of those contracts into an existing node tree, matching nodes by
 * InternalUID. Acknowledge models go the other way, into plain, create and update contracts,
 * copying only fields that exist and have a value; list overloads wrap one result per child node.
 * A last overload maps an acknowledge contract back into a model together with its audit fields.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public static partial class VideotutorialModelsAdapter
    {

        #region VideoTutorial
        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null; a null
        /// model with a non-null contract gets a new instance.
        /// </summary>
        public static VideoTutorialModel Transform(VideoTutorialModel model, VideoTutorialUpdateDataContract dc)
        {
            if (dc != null)
            {
                //If Model is null, initialize it
                if (model == null)
                {
                    model = new VideoTutorialModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each Value assignment is followed by copying the new Value into OriginalValue;
                // reversing the two lines would store the previous value as the original and leave
                // the field looking edited.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Message.Value = dc.Message;
                model.Message.OriginalValue = model.Message.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;

                model.PublishingCode.Value = dc.PublishingCode;
                model.PublishingCode.OriginalValue = model.PublishingCode.Value;

                // Description, PortalsIds and LanguageCode are only overwritten when the contract
                // carries a non-null value, so merging a sparse contract keeps the model's
                // existing value and its OriginalValue.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.PortalsIds != null)
                {
                    // The contract's portal ids are converted into a node collection. Within this
                    // method only this field is passed to MarkAsSaved after its baseline is set.
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    model.PortalsIds.MarkAsSaved();
                }

                model.Width.Value = dc.Width;
                model.Width.OriginalValue = model.Width.Value;

                model.Height.Value = dc.Height;
                model.Height.OriginalValue = model.Height.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.LanguageCode != null)
                {
                    model.LanguageCode.Value = dc.LanguageCode;
                    model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        } //Transform(..)

        /// <summary>
        /// A null or empty contract list returns the tree unchanged, possibly null, and leaves
        /// HasMoreChildNodes as it was. Otherwise a null tree is created before merging.
        /// </summary>
        public static NodeBase<VideoTutorialModelValueNode> Transform(NodeBase<VideoTutorialModelValueNode> list, CustomListDataContract<VideoTutorialUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VideoTutorialModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each contract can be matched to
                // its node; ToDictionary throws if two existing children share an InternalUID.
                var ChildDictionary = list.ToDictionary(
                    o => o.Value.InternalUID,
                    o => o.Value);

                foreach (VideoTutorialUpdateDataContract dc in dcs.Items)
                {
                    //add new child node
                    if (!ChildDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform create a fresh model for
                        // the new node.
                        VideoTutorialModel model = Transform(null, dc);

                        list.AddChildNode(new VideoTutorialModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in the same
                        // batch update that model rather than add a second node. For example,
                        // contracts A, B, A yield two nodes, and the second A overwrites the
                        // fields of the first.
                        ChildDictionary.Add(dc.InternalUID, model);
                    }
                    //modify existing child node
                    else
                    {
                        // The matched model is mutated in place, so the return value is not
                        // needed; the dictionary holds the same model object the node references.
                        Transform(ChildDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        } //Transform(..)
        #endregion VideoTutorial

        #region VideoTutorialAcknowledge
        /// <summary>
        /// Builds the plain acknowledge contract; a null model yields null, and any field that is
        /// null or has no value keeps the contract's default.
        /// </summary>
        public static VideoTutorialAcknowledgeDataContract Transform(VideoTutorialAcknowledgeModel model)
        {
            VideoTutorialAcknowledgeDataContract dc = null;
            if (model != null)
            {
                dc = new VideoTutorialAcknowledgeDataContract()
                {
                    InternalUID = model.InternalUID
                };
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.PageId != null && model.PageId.HasValue)
                {
                    dc.PageId = model.PageId.Value;
                }
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    dc.PortalId = model.PortalId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's Value is read through a second Value, so the contract receives the
                    // underlying value once HasValue has been checked.
                    dc.Id = model.Id.Value.Value;
                }

                // Of the acknowledge-model conversions, only this one copies audit data; the
                // create and update variants do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        public static CustomListDataContract<VideoTutorialAcknowledgeDataContract> Transform(NodeBase<VideoTutorialAcknowledgeModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialAcknowledgeDataContract> dcs = null;
            // A null tree or one without children returns null rather than an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<VideoTutorialAcknowledgeDataContract>();
                dcs.Items = new CustomList<VideoTutorialAcknowledgeDataContract>();

                foreach (VideoTutorialAcknowledgeModelValueNode childNode in models.ChildNodes)
                {
                    // Each child's model goes through the single-item Transform, so a child whose
                    // Value is null adds a null entry to the list.
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Same field mapping as Transform for the plain contract, but without audit data, for
        /// building create requests.
        /// </summary>
        public static VideoTutorialAcknowledgeCreateDataContract TransformToCreate(VideoTutorialAcknowledgeModel model)
        {
            VideoTutorialAcknowledgeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new VideoTutorialAcknowledgeCreateDataContract()
                {
                    InternalUID = model.InternalUID
                };
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.PageId != null && model.PageId.HasValue)
                {
                    dc.PageId = model.PageId.Value;
                }
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    dc.PortalId = model.PortalId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the plain list overload: null for a missing or childless tree, otherwise one
        /// create contract per child in child order.
        /// </summary>
        public static CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract> TransformToCreate(NodeBase<VideoTutorialAcknowledgeModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract>();
                dcs.Items = new CustomList<VideoTutorialAcknowledgeCreateDataContract>();

                foreach (VideoTutorialAcknowledgeModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Like TransformToCreate, but also carries VersionNumber, which only the update contract
        /// receives here.
        /// </summary>
        public static VideoTutorialAcknowledgeUpdateDataContract TransformToUpdate(VideoTutorialAcknowledgeModel model)
        {
            VideoTutorialAcknowledgeUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new VideoTutorialAcknowledgeUpdateDataContract()
                {
                    InternalUID = model.InternalUID
                };
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.PageId != null && model.PageId.HasValue)
                {
                    dc.PageId = model.PageId.Value;
                }
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    dc.PortalId = model.PortalId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is unwrapped the same two levels as Id and is left at the
                    // contract default when the model has none.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a missing or childless tree, otherwise one update contract per child
        /// node in order.
        /// </summary>
        public static CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract> TransformToUpdate(NodeBase<VideoTutorialAcknowledgeModelValueNode> models)
        {
            CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract>();
                dcs.Items = new CustomList<VideoTutorialAcknowledgeUpdateDataContract>();

                foreach (VideoTutorialAcknowledgeModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Reverse of Transform for the plain contract: loads an acknowledge contract into a model,
        /// creating the model if it is null and returning it unchanged if the contract is null.
        /// </summary>
        public static VideoTutorialAcknowledgeModel Transform(VideoTutorialAcknowledgeModel model, VideoTutorialAcknowledgeDataContract dc)
        {
            if (dc != null)
            {
                //If Model is null, initialize it
                if (model == null)
                {
                    model = new VideoTutorialAcknowledgeModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
                // PortalId is copied only when the contract has one, so a contract without it
                // keeps the model's existing portal and baseline.
                if (dc.PortalId.HasValue)
                {
                    model.PortalId.Value = dc.PortalId;
                    model.PortalId.OriginalValue = model.PortalId.Value;
                }

                // Audit fields are filled last, after the data fields, from the same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion VideoTutorialAcknowledge
    }
}
