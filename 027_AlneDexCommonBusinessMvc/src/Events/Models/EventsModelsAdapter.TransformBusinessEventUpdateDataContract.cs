/*
 * Converts business-event update data contracts into MVC models whose fields carry a Value and an
 * OriginalValue, merges lists of such contracts into a tree node keyed by InternalUID, and
 * converts an email-template search result model back into a data contract. Every field the event
 * conversion writes gets the same value in both Value and OriginalValue, so a freshly loaded model
 * shows no difference between them. The single-event and list overloads call each other through
 * ChildEvents, so nested child events are converted to any depth.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using Fenlalio.CommonLibrary.SOA;


    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns the given model untouched, even when it is null, if the contract is null;
        /// otherwise fills the given model, or a new one when none is passed, and returns that same
        /// instance.
        /// </summary>
        public static BusinessEventModel Transform(BusinessEventModel model, BusinessEventUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BusinessEventModel();
                }

                // InternalUID is copied as a plain value with no original copy; the list overload
                // matches existing nodes to incoming contracts on this key.
                model.InternalUID = dc.InternalUID;
                // Id, SourceIdentifier, SourceClassName, EventTypeName, State, IsMainEvent,
                // UniqueIdentifier and VersionNumber are always overwritten, even by null, while
                // the other fields are guarded below.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SourceIdentifier.Value = dc.SourceIdentifier;
                model.SourceIdentifier.OriginalValue = model.SourceIdentifier.Value;
                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;
                // A null in the contract leaves this field as it was, so refreshing an existing
                // model keeps its earlier value and a new model keeps its default.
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
                    // The current key-value collection is handed to CommonModelsAdapter.Transform
                    // together with the contract values, and its result replaces Value.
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
                // The local copy is used only for the HasValue test; the assignment below reads
                // the contract property again.
                DateTime? estimatedDate = dc.EstimatedDate;
                if (estimatedDate.HasValue)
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
                    // Recursive step: the existing child node list is passed in, so children
                    // already present are updated in place rather than rebuilt.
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

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Returns the list exactly as passed, possibly null and with HasMoreChildNodes unchanged,
        /// when the contracts are null or empty; otherwise creates the list if needed and merges
        /// every contract into it.
        /// </summary>
        public static NodeBase<BusinessEventModelValueNode> Transform(NodeBase<BusinessEventModelValueNode> list, CustomListDataContract<BusinessEventUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessEventModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // hold unique keys before merging.
                var cachedDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, with nodes A and C and contracts A and B, A is refreshed in
                    // place, B is appended as a new node, and C stays because nodes missing from
                    // the contracts are never removed.
                    if (!cachedDict.ContainsKey(dc.InternalUID))
                    {
                        var nModel = EventsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new BusinessEventModelValueNode(nModel));
                        // Adding the new model to the lookup means a later contract with the same
                        // InternalUID in this batch updates that model instead of appending a
                        // second node.
                        cachedDict.Add(dc.InternalUID, nModel);
                    }
                    else
                    {
                        // The returned value is ignored because, with a non-null model, the
                        // single-event overload fills and returns that same instance.
                        EventsModelsAdapter.Transform(cachedDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a new contract only when the model is not null and returns null otherwise; each
        /// field is copied only when its wrapper exists and reports HasValue, so skipped fields
        /// keep the contract's defaults.
        /// </summary>
        public static EmailTemplateIndexedSearchQueryResultSetDataContract Transform(EmailTemplateIndexedSearchQueryResultSetModel model)
        {
            EmailTemplateIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new EmailTemplateIndexedSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Reading Value.Value throws if the inner nullable is empty, so this step
                    // depends on HasValue being true only when an inner value is set; CreateDate
                    // below has the same requirement.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    dc.CreateDate = model.CreateDate.Value.Value;
                }

                if (model.VersionDate != null && model.VersionDate.HasValue)
                {
                    dc.VersionDate = model.VersionDate.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }

            return dc;
        }
    }
}
