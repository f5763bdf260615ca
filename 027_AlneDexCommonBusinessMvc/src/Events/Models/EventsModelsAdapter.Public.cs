/*
 * Maps service-layer business event create contracts onto MVC business event models, setting each
 * mapped property's Value and then copying it into OriginalValue so both match after mapping. The
 * single-event Transform fills a given model or creates one. The list Transform merges a contract
 * list into a tree node keyed by InternalUID and calls the single-event Transform for each item.
 * Child events go back through the list overload, so nested events are mapped by these same two
 * methods. Optional contract fields that are null leave the model's current value in place, while
 * required fields are overwritten on every call.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Common.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
    #region Public
        /// <summary>
        /// Writes the contract onto the given model and returns that same instance, creating a new
        /// one only when the model is null and the contract is not.
        /// </summary>
        public static BusinessEventModel Transform(BusinessEventModel model, BusinessEventCreateDataContract dc)
        {
            // A null contract returns the passed model untouched, so the result is null when both
            // arguments are null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BusinessEventModel();
                }

                // InternalUID has no Value/OriginalValue pair; it is the key the list overload
                // uses to match contracts to existing child nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from Value right after assignment leaves each mapped field
                // with equal current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.SourceIdentifier.Value = dc.SourceIdentifier;
                model.SourceIdentifier.OriginalValue = model.SourceIdentifier.Value;
                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;

                // Null-guarded fields keep whatever the model already held, so applying a contract
                // that lacks a label or key to an existing model does not clear it.
                if (dc.SourceTranslatorKey != null)
                {
                    model.SourceTranslatorKey.Value = dc.SourceTranslatorKey;
                    model.SourceTranslatorKey.OriginalValue = model.SourceTranslatorKey.Value;
                }


                if (dc.Label != null)
                {
                    model.Label.Value = dc.Label;
                    model.Label.OriginalValue = model.Label.Value;
                }


                if (dc.LabelTranslatorKey != null)
                {
                    model.LabelTranslatorKey.Value = dc.LabelTranslatorKey;
                    model.LabelTranslatorKey.OriginalValue = model.LabelTranslatorKey.Value;
                }

                if (dc.LabelTranslatorKeyValues != null)
                {
                    // The model's existing translator key values are passed in with the contract
                    // list, and the result replaces the Value.
                    model.LabelTranslatorKeyValues.Value = CommonModelsAdapter.Transform(model.LabelTranslatorKeyValues.Value, dc.LabelTranslatorKeyValues);
                    model.LabelTranslatorKeyValues.OriginalValue = model.LabelTranslatorKeyValues.Value;
                }

                if (dc.AttachedMessage != null)
                {
                    model.AttachedMessage.Value = dc.AttachedMessage;
                    model.AttachedMessage.OriginalValue = model.AttachedMessage.Value;
                }


                model.EventTypeName.Value = dc.EventTypeName;
                model.EventTypeName.OriginalValue = model.EventTypeName.Value;

                if (dc.EventTypeNameTranslatorKey != null)
                {
                    model.EventTypeNameTranslatorKey.Value = dc.EventTypeNameTranslatorKey;
                    model.EventTypeNameTranslatorKey.OriginalValue = model.EventTypeNameTranslatorKey.Value;
                }


                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                // Nullable dates are copied only when present; a null date in the contract leaves
                // the previous model date unchanged.
                if (dc.EstimatedDate.HasValue)
                {
                    model.EstimatedDate.Value = dc.EstimatedDate;
                    model.EstimatedDate.OriginalValue = model.EstimatedDate.Value;
                }

                if (dc.EffectiveDate.HasValue)
                {
                    model.EffectiveDate.Value = dc.EffectiveDate;
                    model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;
                }

                if (dc.AuthorLoginName != null)
                {
                    model.AuthorLoginName.Value = dc.AuthorLoginName;
                    model.AuthorLoginName.OriginalValue = model.AuthorLoginName.Value;
                }


                if (dc.AuthorDisplayName != null)
                {
                    model.AuthorDisplayName.Value = dc.AuthorDisplayName;
                    model.AuthorDisplayName.OriginalValue = model.AuthorDisplayName.Value;
                }


                if (dc.AuthorCompanyCode != null)
                {
                    model.AuthorCompanyCode.Value = dc.AuthorCompanyCode;
                    model.AuthorCompanyCode.OriginalValue = model.AuthorCompanyCode.Value;
                }


                if (dc.AuthorCompanyDisplayName != null)
                {
                    model.AuthorCompanyDisplayName.Value = dc.AuthorCompanyDisplayName;
                    model.AuthorCompanyDisplayName.OriginalValue = model.AuthorCompanyDisplayName.Value;
                }

                if (dc.ChildEvents != null)
                {
                    // Recursion through the list overload passes the existing child node, so
                    // children are merged by InternalUID rather than rebuilt.
                    model.ChildEvents.Value = EventsModelsAdapter.Transform(model.ChildEvents.Value, dc.ChildEvents);
                    model.ChildEvents.OriginalValue = model.ChildEvents.Value;
                }

                model.IsMainEvent.Value = dc.IsMainEvent;
                model.IsMainEvent.OriginalValue = model.IsMainEvent.Value;

                if (dc.HideFromWall.HasValue)
                {
                    model.HideFromWall.Value = dc.HideFromWall;
                    model.HideFromWall.OriginalValue = model.HideFromWall.Value;
                }


                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                if (dc.BusinessEventBoxEventsId.HasValue)
                {
                    model.BusinessEventBoxEventsId.Value = dc.BusinessEventBoxEventsId;
                    model.BusinessEventBoxEventsId.OriginalValue = model.BusinessEventBoxEventsId.Value;
                }
            }
            return model;
        }


        /// <summary>
        /// Merges contracts into the node and returns it, creating the node only when there is at
        /// least one contract to add.
        /// </summary>
        public static NodeBase<BusinessEventModelValueNode> Transform(NodeBase<BusinessEventModelValueNode> list, CustomListDataContract<BusinessEventCreateDataContract> dcs)
        {
            // A null or empty contract list returns the node unchanged, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessEventModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var currentItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BusinessEventCreateDataContract dc in dcs.Items)
                {
                    // Contracts with an unseen InternalUID become new child nodes appended in
                    // contract order.
                    if (!currentItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((BusinessEventModel)null, dc);
                        list.AddChildNode(new BusinessEventModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // list updates it: contracts A, A produce one node carrying the second A's
                        // fields over the first.
                        currentItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known items are updated in place; children absent from the contract list
                        // are never removed.
                        Transform(currentItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    #endregion
    }
}
