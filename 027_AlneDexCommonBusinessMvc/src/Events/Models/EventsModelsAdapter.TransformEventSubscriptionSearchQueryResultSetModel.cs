/*
 * Converts event subscription search result models to data contracts and back, and turns text
 * catalog query parameter models into data contracts. Going to the contract side, each field is
 * copied only when its model wrapper exists and reports a value, so absent fields keep contract
 * defaults. Going to the model side, a single-item overload loads Value and OriginalValue from a
 * contract. A list overload merges contracts into an existing node tree by InternalUID, reusing
 * that single-item overload for each entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Services.Contracts.Events;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EventSubscriptionSearchQueryResultSet

        #region Transform into DC

        /// <summary>
        /// A null model yields null. InternalUID is copied unconditionally; every other field is
        /// copied only when its wrapper is non-null and HasValue is true, otherwise the contract
        /// property keeps its default.
        /// </summary>
        public static EventSubscriptionSearchQueryResultSetDataContract Transform(EventSubscriptionSearchQueryResultSetModel model)
        {
            EventSubscriptionSearchQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new EventSubscriptionSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, BeginDate, EndDate, State and JobType read a second .Value from the
                    // wrapper's value, while Name, Description, Event and EventName take Value
                    // directly.
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.Event != null && model.Event.HasValue)
                {
                    dataContract.Event = model.Event.Value;
                }
                if (model.BeginDate != null && model.BeginDate.HasValue)
                {
                    dataContract.BeginDate = model.BeginDate.Value.Value;
                }
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    dataContract.EndDate = model.EndDate.Value.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dataContract.State = model.State.Value.Value;
                }
                if (model.JobType != null && model.JobType.HasValue)
                {
                    dataContract.JobType = model.JobType.Value.Value;
                }
                if (model.EventName != null && model.EventName.HasValue)
                {
                    dataContract.EventName = model.EventName.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes. Child
        /// nodes are converted in order through the single-model overload; only Items is filled,
        /// and no paging flag from the node is carried over.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> Transform(NodeBase<EventSubscriptionSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionSearchQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }

            return dataContracts;
        }

        #endregion

        #region Transform into Model

        /// <summary>
        /// Returns model unchanged when dc is null, else creates it if needed. Unlike the parameter
        /// adapter, every field is copied without a null check, so a null in dc overwrites the
        /// model's existing Value and OriginalValue.
        /// </summary>
        public static EventSubscriptionSearchQueryResultSetModel Transform(EventSubscriptionSearchQueryResultSetModel model, EventSubscriptionSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EventSubscriptionSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
                model.Event.Value = dc.Event;
				model.Event.OriginalValue = model.Event.Value;
                model.BeginDate.Value = dc.BeginDate;
				model.BeginDate.OriginalValue = model.BeginDate.Value;
                model.EndDate.Value = dc.EndDate;
				model.EndDate.OriginalValue = model.EndDate.Value;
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
        /// Null or empty dcs returns list as given, possibly null. Otherwise HasMoreChildNodes
        /// follows dcs.HasMoreEntities, and each contract either updates the model already holding
        /// its InternalUID or is appended as a new node; existing nodes not named in dcs remain.
        /// </summary>
        public static NodeBase<EventSubscriptionSearchQueryResultSetModelValueNode> Transform(NodeBase<EventSubscriptionSearchQueryResultSetModelValueNode> list, CustomListDataContract<EventSubscriptionSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EventSubscriptionSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on duplicate InternalUIDs among the existing nodes.
                Dictionary<Guid, EventSubscriptionSearchQueryResultSetModel> tmp =
                            (from o in list
                             select o).ToDictionary(t => t.Value.InternalUID, t => t.Value);

                foreach (EventSubscriptionSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!tmp.ContainsKey(dc.InternalUID))
                    {
                        EventSubscriptionSearchQueryResultSetModel tmpModel = Transform(null, dc);
                        list.AddChildNode(new EventSubscriptionSearchQueryResultSetModelValueNode(tmpModel));
                        // Recording the new model in tmp makes a repeated UID later in dcs update
                        // this node rather than add a second one.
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

        #endregion

		#region GetEventCatalogByTextQueryParameters

        #region Transform into DC

		/// <summary>
		/// A null model yields null. Each query field is copied only when its wrapper exists and
		/// has a value; OrderParam reads a second .Value, while InputString, StartIdx, EndIdx and
		/// GetAuditFields take Value directly.
		/// </summary>
		public static GetEventCatalogByTextQueryParametersDataContract Transform(GetEventCatalogByTextQueryParametersModel model)
		{
			GetEventCatalogByTextQueryParametersDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new GetEventCatalogByTextQueryParametersDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				if (model.InputString != null && model.InputString.HasValue)
				{
					dataContract.InputString = model.InputString.Value;
				}
				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dataContract.StartIdx = model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dataContract.EndIdx = model.EndIdx.Value;
				}
				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					dataContract.OrderParam = model.OrderParam.Value.Value;
				}
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dataContract.GetAuditFields = model.GetAuditFields.Value;
				}
			}
			return dataContract;
		}

        #endregion
		#endregion
    }
}
