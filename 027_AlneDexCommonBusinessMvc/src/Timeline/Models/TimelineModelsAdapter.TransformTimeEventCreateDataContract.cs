/*
 * Converts timeline data in both directions between service data contracts and MVC models.
 * Incoming create contracts fill a TimeEventModel, or a node tree of them, setting each field's
 * Value and then its OriginalValue. Nested links, owner, dates and actions are handed to other
 * Transform overloads of this partial class. Outgoing, a TimeEventEndDateModel becomes a plain,
 * update or create end-date contract, copying only the parts that are present. Each list overload
 * maps child nodes in order and returns null when there is nothing to map.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using AlneDex.CommonBusiness.Services.Contracts.Timeline;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.MetaModel.Helpers;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    /// <summary>
    /// Transformations for TimelineModelsAdapter
    /// </summary>
    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// Fills a model from one create contract and returns it. A null dc returns the given model
        /// untouched, which may itself be null; a null model is replaced by a new instance. Filling
        /// an existing instance in place lets the list overload below update models it already
        /// holds.
        /// </summary>
        public static TimeEventModel Transform(TimeEventModel model, TimeEventCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TimeEventModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field sets Value first and then copies it to OriginalValue, so the two are
                // equal right after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                // Links are replaced only when the contract carries them; with null Links the
                // model keeps its current links and their original value. Owner, dates and actions
                // below are passed on even when null.
                if (dc.Links != null)
                {
                    model.Links.Value = Transform(model.Links.Value, dc.Links);
                    model.Links.OriginalValue = model.Links.Value;
                }

                // The current Value goes to the overload together with the contract part, and
                // whatever that overload returns, null included, becomes both Value and
                // OriginalValue.
                model.Owner.Value = Transform(model.Owner.Value, dc.Owner);
                model.Owner.OriginalValue = model.Owner.Value;
                model.ApplyStyle.Value = dc.ApplyStyle;
                model.ApplyStyle.OriginalValue = model.ApplyStyle.Value;
                model.ScaleLimit.Value = dc.ScaleLimit;
                model.ScaleLimit.OriginalValue = model.ScaleLimit.Value;
                model.EventStartDate.Value = Transform(model.EventStartDate.Value, dc.EventStartDate);
                model.EventStartDate.OriginalValue = model.EventStartDate.Value;
                model.EventEndDate.Value = Transform(model.EventEndDate.Value, dc.EventEndDate);
                model.EventEndDate.OriginalValue = model.EventEndDate.Value;
                model.Actions.Value = Transform(model.Actions.Value, dc.Actions);
                model.Actions.OriginalValue = model.Actions.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into a node list by InternalUID. A null or empty contract list returns
        /// the list as given, which may be null, without touching HasMoreChildNodes.
        /// </summary>
        public static NodeBase<TimeEventModelValueNode> Transform(NodeBase<TimeEventModelValueNode> list, CustomListDataContract<TimeEventCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TimeEventModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child nodes by InternalUID; ToDictionary throws if two
                // existing nodes already share an InternalUID.
                Dictionary<Guid, TimeEventModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TimeEventCreateDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and dcs holds A, B, B. A is updated in place, B is
                    // added as a new node, and the second B updates that new model because it was
                    // just added to the dictionary. Existing nodes missing from dcs are kept.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimeEventModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds the plain end-date contract; a null model gives null. Year, month, day, hour,
        /// minute and id are each copied only when their wrapper exists and has a value, otherwise
        /// the contract keeps its default.
        /// </summary>
        public static TimeEventEndDateDataContract Transform(TimeEventEndDateModel model)
        {
            TimeEventEndDateDataContract result = null;
            if (model != null)
            {
                result = new TimeEventEndDateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // The HasValue check comes before reading Value.Value, so an unset part is skipped
                // rather than read.
                if ((model.Year != null) && (model.Year.HasValue))
                    result.Year = model.Year.Value.Value;

                if ((model.Month != null) && (model.Month.HasValue))
                    result.Month = model.Month.Value.Value;

                if ((model.Day != null) && (model.Day.HasValue))
                    result.Day = model.Day.Value.Value;

                if ((model.Hour != null) && (model.Hour.HasValue))
                    result.Hour = model.Hour.Value.Value;

                if ((model.Minute != null) && (model.Minute.HasValue))
                    result.Minute = model.Minute.Value.Value;

                if ((model.Id != null) && (model.Id.HasValue))
                    result.Id = model.Id.Value.Value;

                // Audit data is copied only in this plain contract; the update and create shapes
                // below do not call FillAuditData.
                ModelHelper.FillAuditData(result, model);

            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// node order, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<TimeEventEndDateDataContract> Transform(NodeBase<TimeEventEndDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventEndDateDataContract> result = null;
            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<TimeEventEndDateDataContract>();
                result.Items = new CustomList<TimeEventEndDateDataContract>();
                foreach (var node in models.ChildNodes)
                    result.Items.Add(Transform(node.Value));
            }

            return result;
        }
        /// <summary>
        /// Same part-by-part copy as the plain contract, plus VersionNumber and without audit data.
        /// </summary>
        public static TimeEventEndDateUpdateDataContract TransformToUpdate(TimeEventEndDateModel model)
        {
            TimeEventEndDateUpdateDataContract result = null;
            if (model != null)
            {
                result = new TimeEventEndDateUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if ((model.Year != null) && (model.Year.HasValue))
                    result.Year = model.Year.Value.Value;

                if ((model.Month != null) && (model.Month.HasValue))
                    result.Month = model.Month.Value.Value;

                if ((model.Day != null) && (model.Day.HasValue))
                    result.Day = model.Day.Value.Value;

                if ((model.Hour != null) && (model.Hour.HasValue))
                    result.Hour = model.Hour.Value.Value;

                if ((model.Minute != null) && (model.Minute.HasValue))
                    result.Minute = model.Minute.Value.Value;

                if ((model.Id != null) && (model.Id.HasValue))
                    result.Id = model.Id.Value.Value;

                // VersionNumber is copied only for the update shape.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Maps each child node with TransformToUpdate; null when there are no child nodes.
        /// </summary>
        public static CustomListDataContract<TimeEventEndDateUpdateDataContract> TransformToUpdate(NodeBase<TimeEventEndDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventEndDateUpdateDataContract> result = null;
            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<TimeEventEndDateUpdateDataContract>();
                result.Items = new CustomList<TimeEventEndDateUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                    result.Items.Add(TransformToUpdate(node.Value));
            }

            return result;
        }
        /// <summary>
        /// Same part-by-part copy as the plain contract, with neither VersionNumber nor audit data.
        /// </summary>
        public static TimeEventEndDateCreateDataContract TransformToCreate(TimeEventEndDateModel model)
        {
            TimeEventEndDateCreateDataContract result = null;
            if (model != null)
            {
                result = new TimeEventEndDateCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if ((model.Year != null) && (model.Year.HasValue))
                    result.Year = model.Year.Value.Value;

                if ((model.Month != null) && (model.Month.HasValue))
                    result.Month = model.Month.Value.Value;

                if ((model.Day != null) && (model.Day.HasValue))
                    result.Day = model.Day.Value.Value;

                if ((model.Hour != null) && (model.Hour.HasValue))
                    result.Hour = model.Hour.Value.Value;

                if ((model.Minute != null) && (model.Minute.HasValue))
                    result.Minute = model.Minute.Value.Value;

                if ((model.Id != null) && (model.Id.HasValue))
                    result.Id = model.Id.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Maps each child node with TransformToCreate; null when there are no child nodes.
        /// </summary>
        public static CustomListDataContract<TimeEventEndDateCreateDataContract> TransformToCreate(NodeBase<TimeEventEndDateModelValueNode> models)
        {
            CustomListDataContract<TimeEventEndDateCreateDataContract> result = null;
            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<TimeEventEndDateCreateDataContract>();
                result.Items = new CustomList<TimeEventEndDateCreateDataContract>();
                foreach (var node in models.ChildNodes)
                    result.Items.Add(TransformToCreate(node.Value));
            }

            return result;
        }
    }
}
