/*
 * Converts timeline link and start-date objects between MVC models and service data contracts.
 * Link contracts are merged into a tree of value nodes keyed by InternalUID: an unseen id becomes
 * a new child node, while a known id updates its existing model in place. Start-date models go the
 * other way, into plain, update or create contracts, either one at a time or from a node's
 * children into a list contract. One method fills a start-date model back from a contract. Null
 * input gives null out, except the merge methods, which return the tree they were given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using AlneDex.CommonBusiness.Services.Contracts.Timeline.Filters;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// Merges update contracts into the link tree and returns it. A null or empty contract list
        /// returns the tree as passed, which may be null; otherwise a null tree is created first.
        /// </summary>
        public static NodeBase<TimeEventLinkModelValueNode> Transform(NodeBase<TimeEventLinkModelValueNode> list, CustomListDataContract<TimeEventLinkUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventLinkModelValueNode>();

                // The contract's more-entities flag replaces the tree's flag even when merging
                // into a tree that already has nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current child models by InternalUID. ToDictionary throws if two
                // existing nodes share an id. Because new models are added here as well, a
                // repeated id later in the same batch updates the model just added instead of
                // adding a second node. Example: the tree holds A and the contracts are A, B, B; A
                // is updated, B is added, and the second B updates that new B.
                Dictionary<Guid, TimeEventLinkModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TimeEventLinkUpdateDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        // With a null model, the single-item Transform overload builds a fresh
                        // model from the contract.
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimeEventLinkModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node that already holds
                        // it shows the new values without being replaced.
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Fills a link model from a create contract and returns it, creating the model if none is
        /// given. A null contract returns the model unchanged, possibly null.
        /// </summary>
        public static TimeEventLinkModel Transform(TimeEventLinkModel model, TimeEventLinkCreateDataContract dc)
        {
            if (dc != null)
            {
                if (null == model)
                    model = new TimeEventLinkModel();

                model.InternalUID = dc.InternalUID;

                // Each value is also stored as its OriginalValue, so Value and OriginalValue match
                // right after the transform.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;


                // Links are copied only when the contract has them. A null link in the contract
                // keeps whatever link an existing model already held.
                if (dc.Link1 != null)
                {
                    model.Link1.Value = dc.Link1;
                    model.Link1.OriginalValue = model.Link1.Value;
                }
                if (dc.Link2 != null)
                {
                    model.Link2.Value = dc.Link2;
                    model.Link2.OriginalValue = model.Link2.Value;
                }
                if (dc.Link3 != null)
                {
                    model.Link3.Value = dc.Link3;
                    model.Link3.OriginalValue = model.Link3.Value;
                }
            }

            return model;
        }


        /// <summary>
        /// Does the same merge as the update-contract version above, but for create contracts; each
        /// item goes through the create-contract Transform.
        /// </summary>
        public static NodeBase<TimeEventLinkModelValueNode> Transform(NodeBase<TimeEventLinkModelValueNode> list, CustomListDataContract<TimeEventLinkCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventLinkModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, TimeEventLinkModel> existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TimeEventLinkCreateDataContract dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimeEventLinkModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Builds a plain start-date contract from a model, or returns null for a null model. Of
        /// the three contract builders, only this one calls ModelHelper.FillAuditData.
        /// </summary>
        public static TimeEventStartDateDataContract Transform(TimeEventStartDateModel model)
        {
            TimeEventStartDateDataContract dc = null;

            if (null != model)
            {

                dc = new TimeEventStartDateDataContract();

                if (null != model)
                    dc.InternalUID = model.InternalUID;

                // Each field is copied only when its wrapper exists and holds a value. Otherwise
                // the contract keeps that field's default.
                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value.Value;

                if (model.Month != null && model.Month.HasValue)
                    dc.Month = model.Month.Value.Value;

                if (model.Day != null && model.Day.HasValue)
                    dc.Day = model.Day.Value.Value;

                if (model.Hour != null && model.Hour.HasValue)
                    dc.Hour = model.Hour.Value.Value;

                if (model.Minute != null && model.Minute.HasValue)
                    dc.Minute = model.Minute.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items follow
        /// ChildNodes order, and a node whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<TimeEventStartDateDataContract> Transform(NodeBase<TimeEventStartDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventStartDateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TimeEventStartDateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventStartDateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Builds an update contract with the same fields as the plain contract. It adds
        /// VersionNumber but leaves out the audit data.
        /// </summary>
        public static TimeEventStartDateUpdateDataContract TransformToUpdate(TimeEventStartDateModel model)
        {
            TimeEventStartDateUpdateDataContract dc = null;

            if (null != model)
            {

                dc = new TimeEventStartDateUpdateDataContract();

                if (null != model)
                    dc.InternalUID = model.InternalUID;

                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value.Value;

                if (model.Month != null && model.Month.HasValue)
                    dc.Month = model.Month.Value.Value;

                if (model.Day != null && model.Day.HasValue)
                    dc.Day = model.Day.Value.Value;

                if (model.Hour != null && model.Hour.HasValue)
                    dc.Hour = model.Hour.Value.Value;

                if (model.Minute != null && model.Minute.HasValue)
                    dc.Minute = model.Minute.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // VersionNumber is copied only here. The plain and create builders never set it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Works like the plain list builder but collects update contracts. It also returns null
        /// when there are no child nodes.
        /// </summary>
        public static CustomListDataContract<TimeEventStartDateUpdateDataContract> TransformToUpdate(NodeBase<TimeEventStartDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventStartDateUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TimeEventStartDateUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventStartDateUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Builds a create contract with the date parts and Id only. There is no VersionNumber and
        /// no audit data.
        /// </summary>
        public static TimeEventStartDateCreateDataContract TransformToCreate(TimeEventStartDateModel model)
        {
            TimeEventStartDateCreateDataContract dc = null;

            if (null != model)
            {

                dc = new TimeEventStartDateCreateDataContract();

                if (null != model)
                    dc.InternalUID = model.InternalUID;

                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value.Value;

                if (model.Month != null && model.Month.HasValue)
                    dc.Month = model.Month.Value.Value;

                if (model.Day != null && model.Day.HasValue)
                    dc.Day = model.Day.Value.Value;

                if (model.Hour != null && model.Hour.HasValue)
                    dc.Hour = model.Hour.Value.Value;

                if (model.Minute != null && model.Minute.HasValue)
                    dc.Minute = model.Minute.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Builds the list of create contracts in ChildNodes order, returning null when there are
        /// no child nodes.
        /// </summary>
        public static CustomListDataContract<TimeEventStartDateCreateDataContract> TransformToCreate(NodeBase<TimeEventStartDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventStartDateCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TimeEventStartDateCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventStartDateCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills a start-date model from a contract, creating the model if none is given. Unlike
        /// the link transform, it assigns every field without checking, so an existing model's
        /// values are all overwritten.
        /// </summary>
        public static TimeEventStartDateModel Transform(TimeEventStartDateModel model, TimeEventStartDateDataContract dc)
        {
            if (dc != null)
            {
                if (null == model)
                    model = new TimeEventStartDateModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
                model.Day.Value = dc.Day;
                model.Day.OriginalValue = model.Day.Value;
                model.Hour.Value = dc.Hour;
                model.Hour.OriginalValue = model.Hour.Value;
                model.Minute.Value = dc.Minute;
                model.Minute.OriginalValue = model.Minute.Value;

                // After the date parts are set, the model and contract are passed to
                // ModelAdapterHelper.FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }


    }   
}
