/*
 * Converts event subscription parameter data contracts into models, one at a time or merged into a
 * tree node list. The list overload matches contracts to existing child nodes by InternalUID.
 * Matched models are updated in place through the single-item overload, new nodes are appended for
 * the rest, and nodes with no matching contract stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EventSubscriptionParameter
        /// <summary>
        /// Returns model unchanged, possibly null, when dc is null; otherwise fills model, creating
        /// it first if needed. Each copied field also gets OriginalValue set to the same value, so
        /// after loading, Value and OriginalValue agree.
        /// </summary>
        public static EventSubscriptionParameterModel Transform(EventSubscriptionParameterModel model, EventSubscriptionParameterCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionParameterModel();
                }
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
                model.ParameterName.Value = dc.ParameterName;
				model.ParameterName.OriginalValue = model.ParameterName.Value;
                // These three fields are copied only when the contract holds a value, so a null in
                // dc leaves whatever the model already had, including its OriginalValue.
                if (dc.ParameterValue != null)
                {
                    model.ParameterValue.Value = dc.ParameterValue;
					model.ParameterValue.OriginalValue = model.ParameterValue.Value;
                }
                model.Not.Value = dc.Not;
				model.Not.OriginalValue = model.Not.Value;
                if (dc.IsEmpty != null)
                {
                    model.IsEmpty.Value = dc.IsEmpty;
					model.IsEmpty.OriginalValue = model.IsEmpty.Value;
                }
                if (dc.EventSubscriptionParametersId != null)
                {
                    model.EventSubscriptionParametersId.Value = dc.EventSubscriptionParametersId;
					model.EventSubscriptionParametersId.OriginalValue = model.EventSubscriptionParametersId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, which may be null, without touching
        /// HasMoreChildNodes.
        /// </summary>
        public static NodeBase<EventSubscriptionParameterModelValueNode> Transform(NodeBase<EventSubscriptionParameterModelValueNode> list, CustomListDataContract<EventSubscriptionParameterCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing models by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, EventSubscriptionParameterModel> tmp =
                            (from o in list
                             select o).ToDictionary(t => t.Value.InternalUID, t => t.Value);

                foreach (EventSubscriptionParameterCreateDataContract dc in dcs.Items)
                {
                    // New UIDs are added to tmp as well, so a repeated UID later in dcs updates
                    // that model instead of adding a second node. Example: nodes A,B with
                    // contracts B,C,C give B updated, C added then updated again, A kept, three
                    // nodes in all.
                    if (!tmp.ContainsKey(dc.InternalUID))
                    {
                        EventSubscriptionParameterModel tmpModel = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionParameterModelValueNode(tmpModel));
                        tmp.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        Transform(tmp[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion
    }
}
