/*
 * Converts event-owner and event-subscription search data between service data contracts and
 * editable MVC models, and merges incoming batches into a tree node. Each list overload keys the
 * node's existing children by InternalUID and hands every contract to the matching single-item
 * Transform. That Transform either updates the model already in the node or creates a new model
 * and appends it. Single-item loaders set each field's Value and then copy it into OriginalValue,
 * so freshly loaded fields start with both equal. The reverse direction builds contracts from
 * models and copies only the fields that hold a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EventOwner

        #region EventOwnerModel

        /// <summary>
        /// Merges owner contracts into the node by InternalUID, creating the node if needed. A null
        /// or empty batch returns the node untouched, and that node may be null.
        /// </summary>
        public static TreeModel.NodeBase<EventOwnerModelValueNode> Transform(
            TreeModel.NodeBase<EventOwnerModelValueNode> list, CustomListDataContract<EventOwnerDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new TreeModel.NodeBase<EventOwnerModelValueNode>();

                // The paging flag is written only when the batch has items, so an empty batch
                // leaves the previous flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, and the cast
                // assumes every child holds an EventOwnerModel.
                var models = list.ToDictionary(o => ((EventOwnerModel) o.Value).InternalUID, o => (EventOwnerModel) o.Value);
                EventOwnerModel model;

                // Example: the node holds A and the batch is [A', B, B']. A' updates A in place, B
                // is appended, and B' updates B because B was just registered. The node ends with
                // two children.
                foreach (var dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((EventOwnerModel) null, dc);
                        list.AddChildNode(new EventOwnerModelValueNode(model));
                        // Registering the new model here makes a later duplicate in the same batch
                        // update it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is changed in
                        // place.
                        Transform(models[dc.InternalUID], dc);
                    }
            }

            return list;
        }

        /// <summary>
        /// Copies a create contract into a model, creating the model when null. A null contract
        /// returns the model unchanged, which may be null.
        /// </summary>
        public static EventOwnerModel Transform(EventOwnerModel model, EventOwnerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EventOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the loaded value the field's
                // baseline.
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.EventSubscriptionOwnersId.Value = dc.EventSubscriptionOwnersId;
                model.EventSubscriptionOwnersId.OriginalValue = model.EventSubscriptionOwnersId.Value;
            }

            return model;
        }

        #region EventOwnerModel Create (by DataContract)

        /// <summary>
        /// Same merge as above, but for create contracts. Existing models go through the
        /// create-contract loader, which leaves VersionNumber as it was.
        /// </summary>
        public static TreeModel.NodeBase<EventOwnerModelValueNode> Transform(
            TreeModel.NodeBase<EventOwnerModelValueNode> list, CustomListDataContract<EventOwnerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new TreeModel.NodeBase<EventOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => ((EventOwnerModel) o.Value).InternalUID, o => (EventOwnerModel) o.Value);
                EventOwnerModel model;

                foreach (var dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((EventOwnerModel) null, dc);
                        list.AddChildNode(new EventOwnerModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
            }

            return list;
        }

        #endregion EventOwnerModel Create (by DataContract)

        #region EventOwnerModel Update  (by DataContract)

        /// <summary>
        /// Same load as the create overload, plus VersionNumber, which is also given a matching
        /// OriginalValue.
        /// </summary>
        public static EventOwnerModel Transform(EventOwnerModel model, EventOwnerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EventOwnerModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.EventSubscriptionOwnersId.Value = dc.EventSubscriptionOwnersId;
                model.EventSubscriptionOwnersId.OriginalValue = model.EventSubscriptionOwnersId.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge, but for update contracts. Existing models get their VersionNumber refreshed
        /// along with the other fields.
        /// </summary>
        public static TreeModel.NodeBase<EventOwnerModelValueNode> Transform(
            TreeModel.NodeBase<EventOwnerModelValueNode> list, CustomListDataContract<EventOwnerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new TreeModel.NodeBase<EventOwnerModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => ((EventOwnerModel) o.Value).InternalUID, o => (EventOwnerModel) o.Value);
                EventOwnerModel model;

                foreach (var dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((EventOwnerModel) null, dc);
                        list.AddChildNode(new EventOwnerModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
            }

            return list;
        }

        #endregion EventOwnerModel Update (by DataContract)

        #endregion EventOwnerModel

        #endregion EventOwner

        #region EventSubscription

        #region EventSubscriptionModel

        /// <summary>
        /// Builds a search-result contract from a model. A null model yields null.
        /// </summary>
        public static EventSubscriptionIndexedSearchQueryResultSetDataContract Transform(
            EventSubscriptionIndexedSearchQueryResultSetModel model)
        {
            EventSubscriptionIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new EventSubscriptionIndexedSearchQueryResultSetDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract keeps its default. For Id, State and JobType the wrapped value is
                // itself nullable and is unwrapped with a second .Value.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Event != null && model.Event.HasValue) dc.Event = model.Event.Value;
                if (model.BeginDate != null && model.BeginDate.HasValue) dc.BeginDate = model.BeginDate.Value;
                if (model.EndDate != null && model.EndDate.HasValue) dc.EndDate = model.EndDate.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
                if (model.JobType != null && model.JobType.HasValue) dc.JobType = model.JobType.Value.Value;
                if (model.EventName != null && model.EventName.HasValue) dc.EventName = model.EventName.Value;
                if (model.Target != null && model.Target.HasValue) dc.Target = model.Target.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node in order. A null node, or one with no children, returns null
        /// rather than an empty list.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> Transform(
            TreeModel.NodeBase<EventSubscriptionIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<EventSubscriptionIndexedSearchQueryResultSetDataContract>();

                // Each child's Value goes through the model-to-contract overload, so a child with
                // a null Value adds a null entry.
                foreach (EventSubscriptionIndexedSearchQueryResultSetModelValueNode n in models.ChildNodes)
                    dcs.Items.Add(Transform(n.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Loads a search-result contract into a model, creating the model when it is null. A null
        /// contract returns the model as passed.
        /// </summary>
        public static EventSubscriptionIndexedSearchQueryResultSetModel Transform(
            EventSubscriptionIndexedSearchQueryResultSetModel model, EventSubscriptionIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EventSubscriptionIndexedSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;

                // The dates are assigned only when present. A reused model therefore keeps its
                // earlier BeginDate and EndDate when the contract has none, while the other fields
                // are always overwritten.
                if (dc.BeginDate != null)
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }

                if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }

                // State and JobType are assigned unconditionally, and their OriginalValue takes
                // the same value.
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.JobType.Value = dc.JobType;
                model.JobType.OriginalValue = model.JobType.Value;
                model.EventName.Value = dc.EventName;
                model.EventName.OriginalValue = model.EventName.Value;
                model.Target.Value = dc.Target;
                model.Target.OriginalValue = model.Target.Value;
            }

            return model;
        }

        #endregion EventSubscriptionModel

        #endregion EventSubscription
    }
}
