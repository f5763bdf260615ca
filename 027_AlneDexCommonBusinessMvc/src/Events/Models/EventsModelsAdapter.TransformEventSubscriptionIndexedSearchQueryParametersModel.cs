/*
 * Converts search parameters between the MVC model and the service data contract in both
 * directions, for a single item and for lists. From model to contract, only nodes that report
 * `HasValue` are copied, so unset fields keep the contract's defaults. From contract to model,
 * each non-null contract field is written to `Value` and then to `OriginalValue`, so the node
 * starts as unchanged. Contract fields that are null leave the model's current values in place.
 * The list overloads call the single-item ones for each entry, and the merge direction matches
 * items by `InternalUID`.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// This method returns null when the model is null; otherwise it returns a new contract
        /// carrying the model's `InternalUID` and every field whose node has a value.
        /// </summary>
        public static
		EventSubscriptionIndexedSearchQueryParametersDataContract Transform(
			EventSubscriptionIndexedSearchQueryParametersModel model)
        {
            EventSubscriptionIndexedSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new EventSubscriptionIndexedSearchQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if ((!object.ReferenceEquals(model.Name, null)) &&
					model.Name.HasValue)
				{
                   dc.Name =
					model.Name.Value;
				}

				if ((!object.ReferenceEquals(model.Description, null)) &&
					model.Description.HasValue)
				{
                   dc.Description =
					model.Description.Value;
				}

				if ((!object.ReferenceEquals(model.EventName, null)) &&
					model.EventName.HasValue)
				{
                   dc.EventName =
					model.EventName.Value;
				}

				// The string nodes are flattened with `ToValueList` and wrapped in a
				// `StringListDataRecord`, which is the form the contract takes for a list of
				// names.
				if ((!object.ReferenceEquals(model.EventNameList, null)) &&
					model.EventNameList.HasValue)
				{
                   dc.EventNameList =
					new StringListDataRecord(
					model.EventNameList.ToValueList());
				}

				if ((!object.ReferenceEquals(model.BeginDate, null)) &&
					model.BeginDate.HasValue)
				{
                   dc.BeginDate =
					model.BeginDate.Value;
				}

				if ((!object.ReferenceEquals(model.EndDate, null)) &&
					model.EndDate.HasValue)
				{
                   dc.EndDate =
					model.EndDate.Value;
				}

				if (!object.ReferenceEquals(model.JobType, null) &&
					model.JobType.HasValue)
				{
                   // The node's `Value` is a nullable enum, and the second `.Value` extracts the
                   // enum itself; the `HasValue` guard above is what this relies on.
                   dc.JobType =
					model.JobType.Value.Value;
				}

				if (!object.ReferenceEquals(model.State, null) &&
					model.State.HasValue)
				{
                   dc.State =
					model.State.Value.Value;
				}

				if ((!object.ReferenceEquals(model.UserCode, null)) &&
					model.UserCode.HasValue)
				{
                   dc.UserCode =
					model.UserCode.Value;
				}

				if ((!object.ReferenceEquals(model.StartIdx, null)) &&
					model.StartIdx.HasValue)
				{
                   dc.StartIdx =
					model.StartIdx.Value;
				}

				if ((!object.ReferenceEquals(model.EndIdx, null)) &&
					model.EndIdx.HasValue)
				{
                   dc.EndIdx =
					model.EndIdx.Value;
				}

				if (!object.ReferenceEquals(model.OrderParam, null) &&
					model.OrderParam.HasValue)
				{
                   dc.OrderParam =
					model.OrderParam.Value.Value;
				}

				if ((!object.ReferenceEquals(model.AllWords2Search, null)) &&
					model.AllWords2Search.HasValue)
				{
                   dc.AllWords2Search =
					model.AllWords2Search.Value;
				}
            }

            return dc;
        }

        /// <summary>
        /// This overload returns null, not an empty list, when `models` is null or has no children.
        /// Otherwise it converts each child's model in order; a child whose `Value` is null gives a
        /// null item.
        /// </summary>
        public static
		CustomListDataContract<EventSubscriptionIndexedSearchQueryParametersDataContract> 
		Transform(
			NodeBase<EventSubscriptionIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<
				EventSubscriptionIndexedSearchQueryParametersDataContract> dcs = null;

            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EventSubscriptionIndexedSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<EventSubscriptionIndexedSearchQueryParametersDataContract>();
                foreach (EventSubscriptionIndexedSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// When `dc` is null, the model is returned as given, which can be null. When `model` is
        /// null, a new one is created, so callers can pass null to build a model or pass an
        /// existing one to update it in place.
        /// </summary>
        public static
		EventSubscriptionIndexedSearchQueryParametersModel
		Transform(
			EventSubscriptionIndexedSearchQueryParametersModel model, 
			EventSubscriptionIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionIndexedSearchQueryParametersModel();
                }

				model.InternalUID = dc.InternalUID;

				if (!object.ReferenceEquals(dc.Name, null))
				{
                  model.Name.Value = dc.Name;
                  model.Name.OriginalValue = model.Name.Value;
				}

				if (!object.ReferenceEquals(dc.Description, null))
				{
                  model.Description.Value = dc.Description;
                  model.Description.OriginalValue = model.Description.Value;
				}

				if (!object.ReferenceEquals(dc.EventName, null))
				{
                  model.EventName.Value = dc.EventName;
                  model.EventName.OriginalValue = model.EventName.Value;
				}

				// A null or empty name list leaves the model's list untouched. Otherwise a new
				// `NodeBase` is made its `Value` and `OriginalValue`, and one string node is added
				// for each name.
				if (!object.ReferenceEquals(dc.EventNameList, null) && dc.EventNameList.Count > 0)
				{
                  model.EventNameList.Value = new NodeBase<StringValueNode>();
                  model.EventNameList.OriginalValue = model.EventNameList.Value;
                  foreach (var itemValue in dc.EventNameList)
				  {
                     model.EventNameList.Value.AddChildNode(new StringValueNode(itemValue));
                  }
				}

				{
					// Copying into a local first gives the same result as the direct
					// `dc.EndDate.HasValue` test used for `EndDate`: the date is set only when
					// present.
					DateTime? dt = dc.BeginDate;
					if (dt.HasValue)
					{
					  model.BeginDate.Value = dc.BeginDate;
					  model.BeginDate.OriginalValue = model.BeginDate.Value;
					}
				}

				if (dc.EndDate.HasValue)
				{
                  model.EndDate.Value = dc.EndDate;
                  model.EndDate.OriginalValue = model.EndDate.Value;
				}

				if (dc.JobType.HasValue)
				{
                  model.JobType.Value = dc.JobType;
                  model.JobType.OriginalValue = model.JobType.Value;
				}

				if (dc.State.HasValue)
				{
                  model.State.Value = dc.State;
                  model.State.OriginalValue = model.State.Value;
				}

				if (dc.UserCode != null)
				{
                  model.UserCode.Value = dc.UserCode;
                  model.UserCode.OriginalValue = model.UserCode.Value;
				}

				{
					// The start index is handled the same way as `BeginDate`, so a null bound in
					// the contract keeps whatever the model already had.
					long? dt = dc.StartIdx;
					if (dt.HasValue)
					{
					  model.StartIdx.Value = dc.StartIdx;
					  model.StartIdx.OriginalValue = model.StartIdx.Value;
					}
				}

				if (dc.EndIdx.HasValue)
				{
                  model.EndIdx.Value = dc.EndIdx;
                  model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam.HasValue)
				{
                  model.OrderParam.Value = dc.OrderParam;
                  model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

				if (!object.ReferenceEquals(dc.AllWords2Search, null))
				{
                  model.AllWords2Search.Value = dc.AllWords2Search;
                  model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a node list. For example, if `list` holds A and B and `dcs`
        /// holds B and C, then B is updated in place and C is appended, giving A, B, C. A null or
        /// empty `dcs` returns `list` unchanged, even when `list` is null.
        /// </summary>
        public static
		NodeBase<EventSubscriptionIndexedSearchQueryParametersModelValueNode> Transform(
		NodeBase<EventSubscriptionIndexedSearchQueryParametersModelValueNode> list,
		CustomListDataContract<EventSubscriptionIndexedSearchQueryParametersDataContract>
				dcs)
        {
            if ((dcs != null) && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<
						EventSubscriptionIndexedSearchQueryParametersModelValueNode>();
                }

                // The paging flag is taken from the contract before the items are merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // `ToDictionary` throws if two existing children share an `InternalUID`, so the
                // list must hold unique UIDs before a merge.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        EventSubscriptionIndexedSearchQueryParametersModel model = 
							Transform(null, item);
                        list.AddChildNode(
                            new EventSubscriptionIndexedSearchQueryParametersModelValueNode(model));
                        // Recording the new model here means that a repeated UID later in the same
                        // `dcs` updates this model instead of appending a second one.
                        models.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because, with a non-null model, Transform
                        // writes into that same instance.
                        Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
	}
}
