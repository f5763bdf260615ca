/*
 * Converts between event data contracts and the MVC models built from them, in both directions.
 * Inbound, a search-result contract is copied field by field into a model whose fields each hold a
 * current and an original value. A list of such results is merged into a tree node keyed by
 * InternalUID, so a repeated load updates existing entries instead of duplicating them. Outbound,
 * a business event model is flattened into a data contract that receives only the fields holding a
 * value, and a node of event models becomes a contract list by running that single-model
 * conversion on each child.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EventSubscriptionIndexedSearchCommunityQueryResultSetModel methods

        /// <summary>
        /// Returns the given model, creating one only when a contract is supplied; with a null
        /// contract the model comes back untouched, possibly null.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityQueryResultSetModel Transform(EventSubscriptionIndexedSearchCommunityQueryResultSetModel model, EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionIndexedSearchCommunityQueryResultSetModel();
                }

                // InternalUID is the key the list overload uses to match incoming results to
                // existing nodes, so every model it stores carries the contract's key.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue from Value after each copy leaves the current and original
                // values equal right after loading; the same pairing repeats for every field
                // below.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;

                // Null dates clear the previous BeginDate and EndDate of an existing model when the
                // new result has none. Every other field is overwritten as well, even
                // with null.
                if (dc.BeginDate != null)
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }
                else
                {
                    model.BeginDate.Value = null;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }
                if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                else
                {
                    model.EndDate.Value = null;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.JobType.Value = dc.JobType;
                model.JobType.OriginalValue = model.JobType.Value;

                model.EventName.Value = dc.EventName;
                model.EventName.OriginalValue = model.EventName.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges the contract list into the node and returns it; a null or empty list leaves the
        /// node as it is, even null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> Transform(NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode> list, CustomListDataContract<EventSubscriptionIndexedSearchCommunityQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode>();
                }
                // The paging flag is taken from the latest list, replacing whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the children already present; ToDictionary throws if
                // two existing children share an InternalUID.
                var dictMas = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EventSubscriptionIndexedSearchCommunityQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: children A and B, incoming B and C; B's model is overwritten in
                    // place, C gets a new node, and A stays, since nothing here removes children.
                    if (dictMas.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNode(model));
                        // Registering the new model means a later item in the same batch with the
                        // same InternalUID updates this model rather than adding a second node.
                        dictMas.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictMas[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion EventSubscriptionIndexedSearchCommunityQueryResultSetModel methods

        #region BusinessEvent methods

        /// <summary>
        /// Returns null for a null model; otherwise each field is copied only when its wrapper
        /// exists and HasValue is true, so unset fields keep the contract's defaults.
        /// </summary>
        public static BusinessEventDataContract Transform(BusinessEventModel model)
        {
            BusinessEventDataContract dc = null;
            if (model != null)
            {
                dc = new BusinessEventDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.SourceIdentifier != null && model.SourceIdentifier.HasValue) dc.SourceIdentifier = model.SourceIdentifier.Value;
                if (model.SourceClassName != null && model.SourceClassName.HasValue) dc.SourceClassName = model.SourceClassName.Value;
                if (model.SourceTranslatorKey != null && model.SourceTranslatorKey.HasValue) dc.SourceTranslatorKey = model.SourceTranslatorKey.Value;
                if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
                if (model.LabelTranslatorKey != null && model.LabelTranslatorKey.HasValue) dc.LabelTranslatorKey = model.LabelTranslatorKey.Value;
                // Collection fields are converted whenever the collection object exists, with no
                // HasValue test, using the CUD-list conversion.
                if (model.LabelTranslatorKeyValues != null) dc.LabelTranslatorKeyValues = CommonModelsAdapter.TransformToCUDList(model.LabelTranslatorKeyValues);
                if (model.AttachedMessage != null && model.AttachedMessage.HasValue) dc.AttachedMessage = model.AttachedMessage.Value;
                if (model.EventTypeName != null && model.EventTypeName.HasValue) dc.EventTypeName = model.EventTypeName.Value;
                if (model.EventTypeNameTranslatorKey != null && model.EventTypeNameTranslatorKey.HasValue) dc.EventTypeNameTranslatorKey = model.EventTypeNameTranslatorKey.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue) dc.ExtraInfo = model.ExtraInfo.Value;
                // State, IsMainEvent and Id are read through a second .Value because their wrapped
                // value is itself nullable.
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
                if (model.EstimatedDate != null && model.EstimatedDate.HasValue) dc.EstimatedDate = model.EstimatedDate.Value;
                if (model.EffectiveDate != null && model.EffectiveDate.HasValue) dc.EffectiveDate = model.EffectiveDate.Value;
                if (model.AuthorLoginName != null && model.AuthorLoginName.HasValue) dc.AuthorLoginName = model.AuthorLoginName.Value;
                if (model.AuthorDisplayName != null && model.AuthorDisplayName.HasValue) dc.AuthorDisplayName = model.AuthorDisplayName.Value;
                if (model.AuthorCompanyCode != null && model.AuthorCompanyCode.HasValue) dc.AuthorCompanyCode = model.AuthorCompanyCode.Value;
                if (model.AuthorCompanyDisplayName != null && model.AuthorCompanyDisplayName.HasValue) dc.AuthorCompanyDisplayName = model.AuthorCompanyDisplayName.Value;
                if (model.ChildEvents != null) dc.ChildEvents = TransformToCUDList(model.ChildEvents);
                if (model.IsMainEvent != null && model.IsMainEvent.HasValue) dc.IsMainEvent = model.IsMainEvent.Value.Value;
                if (model.HideFromWall != null && model.HideFromWall.HasValue) dc.HideFromWall = model.HideFromWall.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BusinessEventBoxEventsId != null && model.BusinessEventBoxEventsId.HasValue) dc.BusinessEventBoxEventsId = model.BusinessEventBoxEventsId.Value;

                // Audit data is filled last, after all event fields have been copied onto the
                // contract.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; otherwise one
        /// contract per child in child order, and a child with a null value adds a null item.
        /// </summary>
        public static CustomListDataContract<BusinessEventDataContract> Transform(NodeBase<BusinessEventModelValueNode> models)
        {
            CustomListDataContract<BusinessEventDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<BusinessEventDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessEventDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(EventsModelsAdapter.Transform(model.Value));
                }
            }
            return list;
        }

        #endregion BusinessEvent methods
    }
}
