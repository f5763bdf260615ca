/*
 * Converts between service data contracts and MVC view models for email-content and
 * email-alert-group queries, in both directions where both are shown. Outgoing parameter and
 * result-set models become data contracts by copying InternalUID and each field whose wrapper
 * exists and holds a value. Incoming contracts become models through a single-item Transform that
 * sets each field's Value and OriginalValue to the same value. A list Transform merges a
 * CustomListDataContract into a NodeBase tree, matching rows by InternalUID. The list merges call
 * the single-item overloads, so the field mapping for each type lives in one place.
 */
using AlneDex.Services.Community.Contracts.Events;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
	{
        /// <summary>
        /// Fills a result-set model from a contract, creating the model when none is passed.
        /// Reusing an existing model lets the list merge refresh a row in place.
        /// </summary>
        public static GetAllEmailContentQueryResultSetModel Transform(GetAllEmailContentQueryResultSetModel model, GetAllEmailContentQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched, so the result is null when both
            // arguments are null.
            if (dc == null) return model;

            if (model == null) model = new GetAllEmailContentQueryResultSetModel();

            model.InternalUID = dc.InternalUID;

			// Value and OriginalValue get the same value, so a freshly loaded field matches its
			// original. Id and Name are copied without a presence check.
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Name.Value = dc.Name;
			model.Name.OriginalValue = model.Name.Value;


            return model;
        }
        /// <summary>
        /// Merges a page of contracts into the tree and returns it, creating a tree only when there
        /// is at least one contract.
        /// </summary>
        public static NodeBase<GetAllEmailContentQueryResultSetModelValueNode> Transform(NodeBase<GetAllEmailContentQueryResultSetModelValueNode> list, CustomListDataContract<GetAllEmailContentQueryResultSetDataContract> dcs)
        {
            // Null or empty input returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetAllEmailContentQueryResultSetModelValueNode>();
            // The paging flag reflects the latest merged page and overwrites any earlier value.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            
            // Indexes the rows already in the tree by InternalUID. Two existing rows with the same
            // InternalUID make ToDictionary throw.
            var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
            GetAllEmailContentQueryResultSetModel model;

            foreach (var i in dcs.Items)
            {
                // A new UID appends a node. The model also goes into the index, so a second
                // contract with the same UID in this batch updates that node instead of adding a
                // duplicate. For example, contracts with UIDs A, B, A yield two nodes, and A holds
                // the values of the last A.
                if (!dict.ContainsKey(i.InternalUID))
                {
                    model = Transform(null, i);
                    list.AddChildNode(new GetAllEmailContentQueryResultSetModelValueNode(model));
                    dict.Add(i.InternalUID, model);
                }
                else
                {
                    // A known UID is updated in place, so nodes stay in the order they were first
                    // inserted.
                    Transform(dict[i.InternalUID], i);
                }
            }

            return list;
        }
        /// <summary>
        /// Builds the parameter contract sent to the service and returns null for a null model.
        /// </summary>
        public static GetEmailAlertGroupByEventTypeQueryParametersDataContract Transform(GetEmailAlertGroupByEventTypeQueryParametersModel model)
        {
			GetEmailAlertGroupByEventTypeQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetEmailAlertGroupByEventTypeQueryParametersDataContract();

				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				} 
				// A missing or empty wrapper leaves EventType at the contract's default.
				if(model.EventType != null && model.EventType.HasValue)
				{
					// EventType's Value is itself nullable here, so the second .Value unwraps it.
					// The other fields assign Value directly.
					dc.EventType = model.EventType.Value.Value;
				} 
			}

			return dc;
        }
        /// <summary>
        /// Converts every child node to a contract, in child order.
        /// </summary>
        public static CustomListDataContract<GetEmailAlertGroupByEventTypeQueryParametersDataContract> Transform(NodeBase<GetEmailAlertGroupByEventTypeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetEmailAlertGroupByEventTypeQueryParametersDataContract> dcs = null;

            // With no tree or no children the result is null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetEmailAlertGroupByEventTypeQueryParametersDataContract>();
                dcs.Items = new CustomList<GetEmailAlertGroupByEventTypeQueryParametersDataContract>();

                // The foreach casts each child to ValueNodeBase, so a child of another type throws
                // InvalidCastException.
                foreach (ValueNodeBase<GetEmailAlertGroupByEventTypeQueryParametersModel, INode> modelNode in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-item
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }
        public static GetEmailAlertGroupByEventTypeQueryParametersModel Transform(GetEmailAlertGroupByEventTypeQueryParametersModel model, GetEmailAlertGroupByEventTypeQueryParametersDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new GetEmailAlertGroupByEventTypeQueryParametersModel();

            model.InternalUID = dc.InternalUID;

			// The event type is copied without a HasValue check, unlike the result-set overload
			// further down.
			model.EventType.Value = dc.EventType;
			model.EventType.OriginalValue = model.EventType.Value;


            return model;
        }
        /// <summary>
        /// Same merge as the first list overload, here for parameter models: unknown UIDs append
        /// nodes and known ones are refreshed in place.
        /// </summary>
        public static NodeBase<GetEmailAlertGroupByEventTypeQueryParametersModelValueNode> Transform(NodeBase<GetEmailAlertGroupByEventTypeQueryParametersModelValueNode> list, CustomListDataContract<GetEmailAlertGroupByEventTypeQueryParametersDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetEmailAlertGroupByEventTypeQueryParametersModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            
            var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
            GetEmailAlertGroupByEventTypeQueryParametersModel model;

            foreach (var i in dcs.Items)
            {
                if (!dict.ContainsKey(i.InternalUID))
                {
                    model = Transform(null, i);
                    list.AddChildNode(new GetEmailAlertGroupByEventTypeQueryParametersModelValueNode(model));
                    dict.Add(i.InternalUID, model);
                }
                else
                {
                    Transform(dict[i.InternalUID], i);
                }
            }

            return list;
        }
        /// <summary>
        /// Copies Id, UsesSenderSkin and Code only when set, leaving unset ones at the contract's
        /// defaults.
        /// </summary>
        public static GetEmailAlertGroupByEventTypeQueryResultSetDataContract Transform(GetEmailAlertGroupByEventTypeQueryResultSetModel model)
        {
			GetEmailAlertGroupByEventTypeQueryResultSetDataContract dc = null;

			if(model != null)
			{
				dc = new GetEmailAlertGroupByEventTypeQueryResultSetDataContract();

				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				} 
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value;
				} 
				if(model.UsesSenderSkin != null && model.UsesSenderSkin.HasValue)
				{
					dc.UsesSenderSkin = model.UsesSenderSkin.Value;
				} 
				if(model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				} 
			}

			return dc;
        }
        /// <summary>
        /// Returns null for a missing or childless tree. Otherwise it returns one contract per
        /// child in order, including null entries for null values.
        /// </summary>
        public static CustomListDataContract<GetEmailAlertGroupByEventTypeQueryResultSetDataContract> Transform(NodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetEmailAlertGroupByEventTypeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetEmailAlertGroupByEventTypeQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetEmailAlertGroupByEventTypeQueryResultSetDataContract>();

                foreach (ValueNodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModel, INode> modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }
        public static GetEmailAlertGroupByEventTypeQueryResultSetModel Transform(GetEmailAlertGroupByEventTypeQueryResultSetModel model, GetEmailAlertGroupByEventTypeQueryResultSetDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new GetEmailAlertGroupByEventTypeQueryResultSetModel();

            model.InternalUID = dc.InternalUID;

			// Each field is written only when the contract carries a value. Merging a contract
			// with no Code keeps the Code already on an existing model, and on a new model that
			// field stays in its initial state.
			if(dc.Id.HasValue) {
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
			if(dc.UsesSenderSkin.HasValue) {
                model.UsesSenderSkin.Value = dc.UsesSenderSkin;
                model.UsesSenderSkin.OriginalValue = model.UsesSenderSkin.Value;
            }
			if(dc.Code.HasValue) {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }


            return model;
        }
        /// <summary>
        /// Merges by InternalUID like the other list overloads. An updated row keeps any fields the
        /// new contract leaves unset.
        /// </summary>
        public static NodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode> Transform(NodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode> list, CustomListDataContract<GetEmailAlertGroupByEventTypeQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            
            var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
            GetEmailAlertGroupByEventTypeQueryResultSetModel model;

            foreach (var i in dcs.Items)
            {
                if (!dict.ContainsKey(i.InternalUID))
                {
                    model = Transform(null, i);
                    list.AddChildNode(new GetEmailAlertGroupByEventTypeQueryResultSetModelValueNode(model));
                    dict.Add(i.InternalUID, model);
                }
                else
                {
                    Transform(dict[i.InternalUID], i);
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. EmailContentName is copied only when its wrapper exists
        /// and holds a value.
        /// </summary>
        public static GetEmailContentByNameDCQueryParametersDataContract Transform(GetEmailContentByNameDCQueryParametersModel model)
        {
			GetEmailContentByNameDCQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetEmailContentByNameDCQueryParametersDataContract();

				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				} 
				if(model.EmailContentName != null && model.EmailContentName.HasValue)
				{
					dc.EmailContentName = model.EmailContentName.Value;
				} 
			}

			return dc;
        }
        /// <summary>
        /// Returns null for a missing or childless tree, otherwise one contract per child node in
        /// order.
        /// </summary>
        public static CustomListDataContract<GetEmailContentByNameDCQueryParametersDataContract> Transform(NodeBase<GetEmailContentByNameDCQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetEmailContentByNameDCQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetEmailContentByNameDCQueryParametersDataContract>();
                dcs.Items = new CustomList<GetEmailContentByNameDCQueryParametersDataContract>();

                foreach (ValueNodeBase<GetEmailContentByNameDCQueryParametersModel, INode> modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// The name is copied without a presence check, so whatever the contract holds replaces
        /// both the model's value and its original.
        /// </summary>
        public static GetEmailContentByNameDCQueryParametersModel Transform(GetEmailContentByNameDCQueryParametersModel model, GetEmailContentByNameDCQueryParametersDataContract dc)
        {
            if (dc == null) return model;

            if (model == null) model = new GetEmailContentByNameDCQueryParametersModel();

            model.InternalUID = dc.InternalUID;

			model.EmailContentName.Value = dc.EmailContentName;
			model.EmailContentName.OriginalValue = model.EmailContentName.Value;


            return model;
        }
        /// <summary>
        /// Merge for name parameters: new UIDs append nodes, known ones are refreshed, and
        /// HasMoreChildNodes follows the contract.
        /// </summary>
        public static NodeBase<GetEmailContentByNameDCQueryParametersModelValueNode> Transform(NodeBase<GetEmailContentByNameDCQueryParametersModelValueNode> list, CustomListDataContract<GetEmailContentByNameDCQueryParametersDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0) return list;

            if (list == null) list = new NodeBase<GetEmailContentByNameDCQueryParametersModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            
            var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            
            GetEmailContentByNameDCQueryParametersModel model;

            foreach (var i in dcs.Items)
            {
                if (!dict.ContainsKey(i.InternalUID))
                {
                    model = Transform(null, i);
                    list.AddChildNode(new GetEmailContentByNameDCQueryParametersModelValueNode(model));
                    dict.Add(i.InternalUID, model);
                }
                else
                {
                    Transform(dict[i.InternalUID], i);
                }
            }

            return list;
        }
    }
}
