/*
 * Maps time-event contracts from the service layer onto MVC view models, for both the plain
 * contract and the update contract. Each single-item Transform fills a given or new model field by
 * field, setting each tracked field's Value and then its OriginalValue to the same result, so both
 * hold the same value afterwards. Nested links, owner, dates and actions are delegated to other
 * Transform overloads of this partial class. The list overloads merge a contract list into a tree
 * node by InternalUID, creating a child for each unknown item and updating known ones in place.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Timeline;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// When dc is null the given model is returned as is, which may be null; otherwise a
        /// missing model is created first.
        /// </summary>
        public static TimeEventModel Transform(TimeEventModel model, TimeEventDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TimeEventModel();
                }
                // InternalUID is copied as a plain property with no OriginalValue pair; the list
                // overloads use it as the key for matching existing children.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Links are replaced only when the contract carries them, so a null dc.Links keeps
                // the model's existing links and their OriginalValue.
                if (dc.Links != null)
                {
                    model.Links.Value = TimelineModelsAdapter.Transform(model.Links.Value, dc.Links);
                    model.Links.OriginalValue = model.Links.Value;
                }
                // Unlike Links, Owner, the dates and Actions are passed on without a null check,
                // and the current nested value goes in as the target.
                model.Owner.Value = TimelineModelsAdapter.Transform(model.Owner.Value, dc.Owner);
                model.Owner.OriginalValue = model.Owner.Value;
                model.ApplyStyle.Value = dc.ApplyStyle;
                model.ApplyStyle.OriginalValue = model.ApplyStyle.Value;
                model.ScaleLimit.Value = dc.ScaleLimit;
                model.ScaleLimit.OriginalValue = model.ScaleLimit.Value;

                model.EventStartDate.Value = TimelineModelsAdapter.Transform(model.EventStartDate.Value, dc.EventStartDate);
                model.EventStartDate.OriginalValue = model.EventStartDate.Value;
                model.EventEndDate.Value = TimelineModelsAdapter.Transform(model.EventEndDate.Value, dc.EventEndDate);
                model.EventEndDate.OriginalValue = model.EventEndDate.Value;
                model.Actions.Value = TimelineModelsAdapter.Transform(model.Actions.Value, dc.Actions);
                model.Actions.OriginalValue = model.Actions.Value;

                // Audit data is filled only in this overload; the update-contract overload sets
                // VersionNumber instead.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        public static NodeBase<TimeEventModelValueNode> Transform(NodeBase<TimeEventModelValueNode> list,
            CustomListDataContract<TimeEventDataContract> dcs)
        {
            // A null or empty contract list leaves the list untouched, including
            // HasMoreChildNodes, and the result may still be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeEventModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The cast assumes every existing child holds a TimeEventModel, and ToDictionary
                // throws if two existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => ((TimeEventModel)o.Value).InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: children with UIDs A and B plus incoming B and C leave B updated, C
                    // appended and A kept, because children missing from the input are never
                    // removed. A UID that repeats in the input updates the model added for its
                    // first occurrence, since new models go into the dictionary.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The typed null cast picks the TimeEventDataContract overload, which then
                        // creates the model.
                        var newModel = TimelineModelsAdapter.Transform((TimeEventModel) null, dc);
                        list.AddChildNode(new TimeEventModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is discarded because the existing model is updated in
                        // place.
                        TimelineModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the plain-contract overload, plus VersionNumber and without audit
        /// filling.
        /// </summary>
        public static TimeEventModel Transform(TimeEventModel model, TimeEventUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TimeEventModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                if (dc.Links != null)
                {
                    model.Links.Value = TimelineModelsAdapter.Transform(model.Links.Value, dc.Links);
                    model.Links.OriginalValue = model.Links.Value;
                }
                model.Owner.Value = TimelineModelsAdapter.Transform(model.Owner.Value, dc.Owner);
                model.Owner.OriginalValue = model.Owner.Value;
                model.ApplyStyle.Value = dc.ApplyStyle;
                model.ApplyStyle.OriginalValue = model.ApplyStyle.Value;
                model.ScaleLimit.Value = dc.ScaleLimit;
                model.ScaleLimit.OriginalValue = model.ScaleLimit.Value;

                model.EventStartDate.Value = TimelineModelsAdapter.Transform(model.EventStartDate.Value, dc.EventStartDate);
                model.EventStartDate.OriginalValue = model.EventStartDate.Value;
                model.EventEndDate.Value = TimelineModelsAdapter.Transform(model.EventEndDate.Value, dc.EventEndDate);
                model.EventEndDate.OriginalValue = model.EventEndDate.Value;
                model.Actions.Value = TimelineModelsAdapter.Transform(model.Actions.Value, dc.Actions);
                model.Actions.OriginalValue = model.Actions.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        public static NodeBase<TimeEventModelValueNode> Transform(NodeBase<TimeEventModelValueNode> list,
            CustomListDataContract<TimeEventUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TimeEventModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same merge by InternalUID as the plain-contract list overload, so the same cast
                // and duplicate-key rules hold.
                var dictionary = list.ToDictionary(o => ((TimeEventModel)o.Value).InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The typed null cast picks the TimeEventUpdateDataContract overload.
                        var newModel = TimelineModelsAdapter.Transform((TimeEventModel)null, dc);
                        list.AddChildNode(new TimeEventModelValueNode(newModel));
                        dictionary.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        TimelineModelsAdapter.Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
