/*
 * Maps time-event-owner service contracts in their read, create and update shapes onto editable
 * TimeEventOwnerModel objects, copying each field into both Value and OriginalValue. The list
 * overloads merge a contract list into an existing node collection by InternalUID: unknown ids get
 * a new model and node, and known ones are refreshed in place through the single-item Transform.
 * The file also turns an edited time-event-link collection into a create/update/delete contract,
 * and turns such a contract back into link nodes through a shared helper.
 */
using System;
using System.Linq;

using AlneDex.CommonBusiness.Mvc.Timeline.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model comes back untouched, which may be null; otherwise a
        /// missing model is created and then filled from dc.
        /// </summary>
        public static TimeEventOwnerModel Transform(TimeEventOwnerModel model, TimeEventOwnerDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is given the value just loaded, so the field starts with its
                // current and original values equal instead of showing a pending edit.
                model.Id.OriginalValue = model.Id.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Only this read-contract overload copies audit data; the create and update
                // overloads below skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as passed, possibly null, and leaves HasMoreChildNodes
        /// unchanged; only a non-empty dcs creates the list or alters it.
        /// </summary>
        public static NodeBase<TimeEventOwnerModelValueNode> Transform(NodeBase<TimeEventOwnerModelValueNode> list, CustomListDataContract<TimeEventOwnerDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing child nodes must have distinct InternalUIDs, because ToDictionary
                // throws on a duplicate key.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds uid A and dcs carries A then B, so A's model is
                    // refreshed in place and one node for B is appended after the existing nodes.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Casting null to TimeEventOwnerModel picks the single-item overload for
                        // the same contract type and forces a fresh model.
                        var model = Transform((TimeEventOwnerModel)null, dc);
                        list.AddChildNode(new TimeEventOwnerModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // dcs updates this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Create contracts carry no audit data or version number, so only the id, type and
        /// description are copied.
        /// </summary>
        public static TimeEventOwnerModel Transform(TimeEventOwnerModel model, TimeEventOwnerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, with each item converted by the
        /// create-contract Transform.
        /// </summary>
        public static NodeBase<TimeEventOwnerModelValueNode> Transform(NodeBase<TimeEventOwnerModelValueNode> list, CustomListDataContract<TimeEventOwnerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((TimeEventOwnerModel)null, dc);
                        list.AddChildNode(new TimeEventOwnerModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Unlike the read and create overloads, this one also copies VersionNumber and sets it as
        /// the field's original value.
        /// </summary>
        public static TimeEventOwnerModel Transform(TimeEventOwnerModel model, TimeEventOwnerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge again, with each item converted by the update-contract Transform, which
        /// brings VersionNumber along.
        /// </summary>
        public static NodeBase<TimeEventOwnerModelValueNode> Transform(NodeBase<TimeEventOwnerModelValueNode> list, CustomListDataContract<TimeEventOwnerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((TimeEventOwnerModel)null, dc);
                        list.AddChildNode(new TimeEventOwnerModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Example: items with Id 0 and 5 plus RemovedIds {7} yield one new entity, one existing
        /// entity and one deleted id. A null model, or one with nothing to send, returns null.
        /// </summary>
        public static TimeEventLinkCUDListDataContract TransformToCUDList(TimeEventLinkModelValueNodeCollectionValueNode model)
        {
            // The contract is created only when the first entry appears, so a null result means
            // there are no changes to send.
            TimeEventLinkCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id marks a link that has not been saved yet,
                        // so it goes to NewEntities; any positive Id goes to ExistingEntities.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new TimeEventLinkCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<TimeEventLinkCreateDataContract>();
                                // Both the wrapper and its Items list are created before the first
                                // Add, and each is created only once per call.
                                dc.NewEntities.Items = new CustomList<TimeEventLinkCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new TimeEventLinkCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<TimeEventLinkUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<TimeEventLinkUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are collected even when HasValue is false, so a collection whose
                // items were all deleted still produces a delete-only contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new TimeEventLinkCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Delegates to ModelsAdapterHelper.TransformLists with a new empty node collection and the
        /// Transform method group twice as the converters for the create and update link contracts.
        /// </summary>
        public static NodeBase<TimeEventLinkModelValueNode> Transform(NodeBase<TimeEventLinkModelValueNode> list, TimeEventLinkCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TimeEventLinkCUDListDataContract, TimeEventLinkCreateDataContract, TimeEventLinkUpdateDataContract, TimeEventLinkModelValueNode, TimeEventLinkModel>(dc, list, new NodeBase<TimeEventLinkModelValueNode>(), Transform, Transform);
        }
    }
}
