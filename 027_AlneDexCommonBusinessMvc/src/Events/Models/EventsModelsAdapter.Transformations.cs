/*
 * Converts event subscription parameter data in both directions between service data contracts and
 * MVC models. Read and update contracts are copied into models field by field, and each copied
 * field gets the same Value and OriginalValue. The list overloads merge contracts into a NodeBase
 * tree by InternalUID: they refresh the model of an existing node and append a node for each new
 * one. TransformToUpdate and TransformToCreate go the other way, copying only the model fields
 * whose wrapper exists and has a value. Each list overload calls its single-item overload once per
 * item or child node.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region * Transformations

        #region *** Event Subscription Parameter
        /// <summary>
        /// Fills the given model, or a new one when model is null, from a read contract. When dc is
        /// null nothing is created and the model argument is returned as it came, possibly null.
        /// </summary>
        public static EventSubscriptionParameterModel Transform(EventSubscriptionParameterModel model, EventSubscriptionParameterDataContract dc)
        {
            if(dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionParameterModel();
                }
                model.InternalUID = dc.InternalUID;

                // Id, ParameterName and Not are always overwritten. Setting OriginalValue from the
                // just-assigned Value leaves both holding the loaded value, so every copied field
                // starts with Value equal to OriginalValue.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.ParameterName.Value = dc.ParameterName;
                model.ParameterName.OriginalValue = model.ParameterName.Value;

                // ParameterValue, IsEmpty and EventSubscriptionParametersId are copied only when
                // the contract carries them. A null in the contract therefore leaves any earlier
                // value in a reused model in place rather than clearing it.
                if (dc.ParameterValue != null)
                {
                    model.ParameterValue.Value = dc.ParameterValue;
                    model.ParameterValue.OriginalValue = model.ParameterValue.Value;
                }

                model.Not.Value = dc.Not;
                model.Not.OriginalValue = model.Not.Value;

                if (dc.IsEmpty.HasValue)
                {
                    model.IsEmpty.Value = dc.IsEmpty;
                    model.IsEmpty.OriginalValue = model.IsEmpty.Value;
                }

                if (dc.EventSubscriptionParametersId.HasValue)
                {
                    model.EventSubscriptionParametersId.Value = dc.EventSubscriptionParametersId;
                    model.EventSubscriptionParametersId.OriginalValue = model.EventSubscriptionParametersId.Value;
                }

                // Base Model BEGIN
				ModelAdapterHelper.FillModelAudit(model, dc);
                // Base Model END
            }
            return model;
        }

        /// <summary>
        /// Merges read contracts into a node list. When dcs is null or has no entries, the list is
        /// returned as passed, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<EventSubscriptionParameterModelValueNode> Transform(NodeBase<EventSubscriptionParameterModelValueNode> list, CustomListDataContract<EventSubscriptionParameterDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID so each incoming contract
                // can be matched to an existing model. ToDictionary throws if two existing nodes
                // share an InternalUID.
                var helper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (EventSubscriptionParameterDataContract dc in dcs.Items)
                {
                    if (!helper.ContainsKey(dc.InternalUID))
                    {
                        EventSubscriptionParameterModel model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionParameterModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node. For example, contracts A, B, A on an empty list give two nodes,
                        // and A ends with the second A's values.
                        helper.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Transform writes into the model the node already holds, so the node
                        // itself is kept and only its fields change.
                        Transform(helper[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload, except that it also copies VersionNumber and
        /// does not fill the audit fields.
        /// </summary>
        public static EventSubscriptionParameterModel Transform(EventSubscriptionParameterModel model, EventSubscriptionParameterUpdateDataContract dc)
        {
            if(dc != null)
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

                if (dc.ParameterValue != null)
                {
                    model.ParameterValue.Value = dc.ParameterValue;
                    model.ParameterValue.OriginalValue = model.ParameterValue.Value;
                }

                model.Not.Value = dc.Not;
                model.Not.OriginalValue = model.Not.Value;

                if (dc.IsEmpty.HasValue)
                {
                    model.IsEmpty.Value = dc.IsEmpty;
                    model.IsEmpty.OriginalValue = model.IsEmpty.Value;
                }

                if (dc.EventSubscriptionParametersId.HasValue)
                {
                    model.EventSubscriptionParametersId.Value = dc.EventSubscriptionParametersId;
                    model.EventSubscriptionParametersId.OriginalValue = model.EventSubscriptionParametersId.Value;
                }

                // VersionNumber is always overwritten here, unlike the optional fields above,
                // which are skipped when the contract has no value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts into the list the same way as the read-contract list overload.
        /// It uses the same InternalUID matching and the same handling of null or empty input.
        /// </summary>
        public static NodeBase<EventSubscriptionParameterModelValueNode> Transform(NodeBase<EventSubscriptionParameterModelValueNode> list, CustomListDataContract<EventSubscriptionParameterUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionParameterModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var helper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (EventSubscriptionParameterUpdateDataContract dc in dcs.Items)
                {
                    if (!helper.ContainsKey(dc.InternalUID))
                    {
                        EventSubscriptionParameterModel model = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionParameterModelValueNode(model));
                        helper.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(helper[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Builds an update contract from a model and returns null for a null model. A field is
        /// copied only when its wrapper is non-null and HasValue, so skipped fields keep the
        /// contract's default values.
        /// </summary>
        public static EventSubscriptionParameterUpdateDataContract TransformToUpdate(EventSubscriptionParameterModel model)
        {
            EventSubscriptionParameterUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new EventSubscriptionParameterUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = (System.Guid)model.InternalUID;
                }
                if ((model.ParameterName != null) && (model.ParameterName.HasValue))
                {
                    dc.ParameterName = model.ParameterName.Value;
                }
                if ((model.ParameterValue != null) && (model.ParameterValue.HasValue))
                {
                    dc.ParameterValue = model.ParameterValue.Value;
                }
                if ((model.Not != null) && (model.Not.HasValue))
                {
                    // Not, Id and VersionNumber are cast to bool, long and int. IsEmpty and
                    // EventSubscriptionParametersId are assigned without a cast.
                    dc.Not = (bool)model.Not.Value;
                }
                if ((model.IsEmpty != null) && (model.IsEmpty.HasValue))
                {
                    dc.IsEmpty = model.IsEmpty.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = (long)model.Id.Value;
                }
                if ((model.EventSubscriptionParametersId != null) && (model.EventSubscriptionParametersId.HasValue))
                {
                    dc.EventSubscriptionParametersId = model.EventSubscriptionParametersId.Value;
                }
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    dc.VersionNumber = (int)model.VersionNumber.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// the items follow the child node order, one per node.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionParameterUpdateDataContract> TransformToUpdate(NodeBase<EventSubscriptionParameterModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionParameterUpdateDataContract> dc = null;
            if ((models != null) && models.HasChildNodes)
            {
                dc = new CustomListDataContract<EventSubscriptionParameterUpdateDataContract>();
                dc.Items = new CustomList<EventSubscriptionParameterUpdateDataContract>();
                foreach (EventSubscriptionParameterModelValueNode value in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because TransformToUpdate
                    // returns null for a null model.
                    dc.Items.Add(TransformToUpdate(value.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds a create contract with the same copy rules as TransformToUpdate. VersionNumber is
        /// never copied, so the result carries no version from the model.
        /// </summary>
        public static EventSubscriptionParameterCreateDataContract TransformToCreate(EventSubscriptionParameterModel model)
        {
            EventSubscriptionParameterCreateDataContract dc = null;
            if (model != null)
            {
                dc = new EventSubscriptionParameterCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = (System.Guid)model.InternalUID;
                }
                if ((model.ParameterName != null) && (model.ParameterName.HasValue))
                {
                    dc.ParameterName = model.ParameterName.Value;
                }
                if ((model.ParameterValue != null) && (model.ParameterValue.HasValue))
                {
                    dc.ParameterValue = model.ParameterValue.Value;
                }
                if ((model.Not != null) && (model.Not.HasValue))
                {
                    dc.Not = (bool)model.Not.Value;
                }
                if ((model.IsEmpty != null) && (model.IsEmpty.HasValue))
                {
                    dc.IsEmpty = model.IsEmpty.Value;
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = (long)model.Id.Value;
                }
                if ((model.EventSubscriptionParametersId != null) && (model.EventSubscriptionParametersId.HasValue))
                {
                    dc.EventSubscriptionParametersId = model.EventSubscriptionParametersId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it produces one create contract
        /// per child node, in child order, with a null entry for any node whose model is null.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionParameterCreateDataContract> TransformToCreate(NodeBase<EventSubscriptionParameterModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionParameterCreateDataContract> dc = null;
            if ((models != null) && models.HasChildNodes)
            {
                dc = new CustomListDataContract<EventSubscriptionParameterCreateDataContract>();
                dc.Items = new CustomList<EventSubscriptionParameterCreateDataContract>();
                foreach (EventSubscriptionParameterModelValueNode value in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(value.Value));
                }
            }
            return dc;
        }
        #endregion
        #endregion
    }
}
