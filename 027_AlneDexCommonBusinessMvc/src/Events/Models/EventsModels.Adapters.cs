/*
 * Copies business event data contracts from the service layer into MVC models whose fields each
 * hold a Value and an OriginalValue, setting both to the same value as they load. The single-event
 * Transform fills a new or existing model field by field. The list Transform merges a contract
 * list into a node tree by InternalUID, updating matching models and appending new ones. The two
 * overloads call each other: child events go through the list overload, whose items come back
 * through the single-event overload, so a whole nested event tree is converted recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// A null contract returns the given model untouched, which may itself be null; a model is
        /// created only when there is data to put in it.
        /// </summary>
        public static BusinessEventModel Transform(BusinessEventModel model, BusinessEventDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BusinessEventModel();
                }

                // InternalUID is assigned directly, without an OriginalValue, and is the key the
                // list overload uses to match existing models to incoming contracts.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Right after loading, Value and OriginalValue are equal, so the field starts out
                // matching the contract.
                model.Id.OriginalValue = model.Id.Value;
                
                model.SourceIdentifier.Value = dc.SourceIdentifier;
                model.SourceIdentifier.OriginalValue = model.SourceIdentifier.Value;
                
                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;
                
                // Optional fields are overwritten only when the contract supplies them, so when an
                // existing model is refreshed a null in the contract keeps its earlier Value and
                // OriginalValue. Id, SourceIdentifier, SourceClassName, EventTypeName, State,
                // IsMainEvent and UniqueIdentifier are always copied.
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
                    // The current value is passed in so the common adapter can fill it rather than
                    // start from nothing.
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
                
                // Nullable contract fields follow the same rule through HasValue: an empty date
                // leaves any earlier date on the model.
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
                    // Recursion through the list overload. Passing the existing child node merges
                    // new children into those already loaded instead of replacing them.
                    model.ChildEvents.Value = Transform(model.ChildEvents.Value, dc.ChildEvents);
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
       
                // Audit fields are filled last, and only when a contract was given.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty contract list returns the list as given, possibly null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<BusinessEventModelValueNode> Transform(NodeBase<BusinessEventModelValueNode> list, CustomListDataContract<BusinessEventDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BusinessEventModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the lookup from the children already in the tree. ToDictionary throws if
                // two existing children share an InternalUID. Example: children A and B with
                // incoming items B and C leave B updated in place, append C at the end, and keep
                // A.
                Dictionary<Guid, BusinessEventModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                BusinessEventModel model;

                foreach (BusinessEventDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new BusinessEventModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because the existing model is updated in
                        // place.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
