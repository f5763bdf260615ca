/*
 * Converts event subscription market item models into service data contracts for read, update and
 * create, and converts read and update contracts back into models, both one at a time and as tree
 * node lists. Model-to-contract methods copy a field only when its wrapper is non-null and
 * HasValue, and their list forms call the single-item method for each child node.
 * Contract-to-model methods write each value into both Value and OriginalValue. Their list forms
 * merge incoming contracts into an existing node list keyed by InternalUID. In this file only the
 * read-contract conversions carry audit data, through ModelHelper and ModelAdapterHelper.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is not
        /// assigned, so the contract keeps its default for it. For example, an unset Code leaves
        /// result.Code at its initial value.
        /// </summary>
        public static EventSubscriptionMarketItemDataContract Transform(EventSubscriptionMarketItemModel model)
        {
            EventSubscriptionMarketItemDataContract result = null;
            if (model != null)
            {
                result = new EventSubscriptionMarketItemDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    result.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;
                // The Id wrapper's value is unwrapped a second time to reach the contract's Id.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.EventSubscriptionMarketsId != null && model.EventSubscriptionMarketsId.HasValue)
                    result.EventSubscriptionMarketsId = model.EventSubscriptionMarketsId.Value;
                // Audit fields are copied after the business fields. The update and create
                // conversions below do not copy audit data.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must check for null. Each child's Value goes through the single-item Transform, so a
        /// child with a null Value adds a null entry.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemDataContract> Transform(NodeBase<EventSubscriptionMarketItemModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionMarketItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<EventSubscriptionMarketItemDataContract>();
                result.Items = new CustomList<EventSubscriptionMarketItemDataContract>();
                foreach (EventSubscriptionMarketItemModelValueNode v in models.ChildNodes)
                {
                    result.Items.Add(Transform(v.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the same fields as the read conversion, plus VersionNumber, which only the update
        /// contract carries. No audit data is filled.
        /// </summary>
        public static EventSubscriptionMarketItemUpdateDataContract TransformToUpdate(EventSubscriptionMarketItemModel model)
        {
            EventSubscriptionMarketItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new EventSubscriptionMarketItemUpdateDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    result.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.EventSubscriptionMarketsId != null && model.EventSubscriptionMarketsId.HasValue)
                    result.EventSubscriptionMarketsId = model.EventSubscriptionMarketsId.Value;
                // VersionNumber is copied only when set. Otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Has the same null-on-empty behaviour as the read-contract list conversion, and builds
        /// each entry with TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> TransformToUpdate(NodeBase<EventSubscriptionMarketItemModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract>();
                result.Items = new CustomList<EventSubscriptionMarketItemUpdateDataContract>();
                foreach (EventSubscriptionMarketItemModelValueNode v in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(v.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the same business fields as the read conversion, including Id when present, but
        /// neither audit data nor VersionNumber.
        /// </summary>
        public static EventSubscriptionMarketItemCreateDataContract TransformToCreate(EventSubscriptionMarketItemModel model)
        {
            EventSubscriptionMarketItemCreateDataContract result = null;
            if (model != null)
            {
                result = new EventSubscriptionMarketItemCreateDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    result.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.EventSubscriptionMarketsId != null && model.EventSubscriptionMarketsId.HasValue)
                    result.EventSubscriptionMarketsId = model.EventSubscriptionMarketsId.Value;
            }
            return result;
        }

        /// <summary>
        /// Returns null when there are no child nodes, and builds each entry with
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> TransformToCreate(NodeBase<EventSubscriptionMarketItemModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionMarketItemCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<EventSubscriptionMarketItemCreateDataContract>();
                result.Items = new CustomList<EventSubscriptionMarketItemCreateDataContract>();
                foreach (EventSubscriptionMarketItemModelValueNode v in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(v.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null. When dc is null the model is
        /// returned untouched, and that may be null. After each copy, Value and OriginalValue of
        /// that field agree.
        /// </summary>
        public static EventSubscriptionMarketItemModel Transform(EventSubscriptionMarketItemModel model, EventSubscriptionMarketItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionMarketItemModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id, Code and Name are overwritten without a check, even with default values from
                // the contract. The wrappers are dereferenced directly, so a model passed in must
                // already have them created.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description and EventSubscriptionMarketsId are skipped when the contract's value
                // is null, so an existing model keeps its earlier values for them.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.EventSubscriptionMarketsId != null)
                {
                    model.EventSubscriptionMarketsId.Value = dc.EventSubscriptionMarketsId;
                    model.EventSubscriptionMarketsId.OriginalValue = model.EventSubscriptionMarketsId.Value;
                }
                // Audit fields from the contract are applied last, after the business fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. If dcs is null or empty, the list is
        /// returned as it is, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<EventSubscriptionMarketItemModelValueNode> Transform(NodeBase<EventSubscriptionMarketItemModelValueNode> list, CustomListDataContract<EventSubscriptionMarketItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionMarketItemModelValueNode>();
                }
                // Paging state follows the most recent batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child models by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, and every node's Value must be non-null.
                var contained = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EventSubscriptionMarketItemDataContract v in dcs.Items)
                {
                    // Example: the list holds A, and dcs holds A' and B. A is updated in place
                    // from A', and B becomes a new node appended at the end. Nodes that do not
                    // appear in dcs are kept.
                    if (!contained.ContainsKey(v.InternalUID))
                    {
                        var added = Transform(null, v);
                        list.AddChildNode(new EventSubscriptionMarketItemModelValueNode(added));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model rather than appending a second
                        // node.
                        contained.Add(v.InternalUID, added);
                    }
                    else
                    {
                        Transform(contained[v.InternalUID], v);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Works like the read-contract overload, with the same rules for null model, null dc and
        /// skipped null fields. It also sets VersionNumber and does not touch audit data.
        /// </summary>
        public static EventSubscriptionMarketItemModel Transform(EventSubscriptionMarketItemModel model, EventSubscriptionMarketItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionMarketItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.EventSubscriptionMarketsId != null)
                {
                    model.EventSubscriptionMarketsId.Value = dc.EventSubscriptionMarketsId;
                    model.EventSubscriptionMarketsId.OriginalValue = model.EventSubscriptionMarketsId.Value;
                }
                // VersionNumber is overwritten without a check, in both Value and OriginalValue,
                // unlike Description and EventSubscriptionMarketsId.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Performs the same InternalUID merge as the read-contract list overload, but uses the
        /// update-contract conversion for each item, so merged models also receive VersionNumber.
        /// </summary>
        public static NodeBase<EventSubscriptionMarketItemModelValueNode> Transform(NodeBase<EventSubscriptionMarketItemModelValueNode> list, CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionMarketItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var contained = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (EventSubscriptionMarketItemUpdateDataContract v in dcs.Items)
                {
                    if (!contained.ContainsKey(v.InternalUID))
                    {
                        var added = Transform(null, v);
                        list.AddChildNode(new EventSubscriptionMarketItemModelValueNode(added));
                        contained.Add(v.InternalUID, added);
                    }
                    else
                    {
                        Transform(contained[v.InternalUID], v);
                    }
                }
            }
            return list;
        }
    }
}
