/*
 * Converts between tree-model view models and service data contracts for event catalog text
 * queries, catalog parameter results, catalog parameter queries and event subscription
 * attachments. Going toward the service, a model becomes a new data contract that receives only
 * the fields the model has a value for, and a node tree becomes a contract list by converting each
 * child node's model in turn. Going toward the view, a data contract is copied into a new or
 * existing model, and a contract list is merged into a node tree by matching InternalUID, so
 * models already in the tree are updated in place rather than duplicated. Data flows through the
 * merge overloads into the single-contract overloads, which do the field copying.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;



namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
  
	public static partial class EventsModelsAdapter
	{
		#region GetEventCatalogByTextQueryParametersDataContract

		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no child nodes, so
		/// callers must handle a null result; otherwise each child's model is converted through the
		/// single-argument Transform overload, in ChildNodes order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventCatalogByTextQueryParametersModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract> list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract>();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract>();
				foreach (GetEventCatalogByTextQueryParametersModelValueNode modelNode in models.ChildNodes)
				{
					list.Items.Add(Transform(modelNode.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// Creates the model when none is passed, then overwrites it from the contract; a null
		/// contract leaves the model untouched, and null is returned if both arguments are null.
		/// Each copied field also gets its OriginalValue set to the same value, so the loaded value
		/// becomes the field's recorded baseline.
		/// </summary>
		public static GetEventCatalogByTextQueryParametersModel Transform(GetEventCatalogByTextQueryParametersModel model, AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetEventCatalogByTextQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;

				// InputString is copied even when the contract's value is null, so merging a
				// contract whose InputString is null clears the model's current text.
				model.InputString.Value = dc.InputString;
				model.InputString.OriginalValue = model.InputString.Value;
				// The paging, ordering and audit fields are copied only when the contract carries
				// a value. When an existing model is merged, a null field keeps the earlier value:
				// for example, a model with StartIdx 10 merged with a contract whose StartIdx is
				// null still has StartIdx 10, with its OriginalValue unchanged.
				if(dc.StartIdx != null)
				{
						model.StartIdx.Value = dc.StartIdx;
						model.StartIdx.OriginalValue = model.StartIdx.Value;
					}
				if(dc.EndIdx != null)
				{
						model.EndIdx.Value = dc.EndIdx;
						model.EndIdx.OriginalValue = model.EndIdx.Value;
					}
				if(dc.OrderParam != null)
				{
						model.OrderParam.Value = dc.OrderParam;
						model.OrderParam.OriginalValue = model.OrderParam.Value;
					}
				if(dc.GetAuditFields != null)
				{
						model.GetAuditFields.Value = dc.GetAuditFields;
						model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
					}
			}
			return model;
		}

       

        /// <summary>
        /// Merges a contract list into a node tree and returns the tree. A null or empty list
        /// returns the tree exactly as passed, which may be null, and leaves HasMoreChildNodes as
        /// it was.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventCatalogByTextQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventCatalogByTextQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetEventCatalogByTextQueryParametersModelValueNode>();
				}
				// Copies the contract list's paging flag onto the tree so the view can tell that
				// more entities exist beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the tree by InternalUID. Existing child nodes must
				// have distinct InternalUIDs and non-null values, or ToDictionary throws before
				// any merging happens.
				Dictionary<Guid, GetEventCatalogByTextQueryParametersModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.GetEventCatalogByTextQueryParametersDataContract dc in dcs.Items)
				{
					// Each new model is added to the map as soon as it is created, so a UID
					// repeated within one batch updates that model instead of adding a second
					// node. For example, contracts A, B, A produce two nodes, and the second A
					// overwrites the fields of the first.
					if (!modelsMap.ContainsKey(dc.InternalUID))
					{
						GetEventCatalogByTextQueryParametersModel model = Transform((GetEventCatalogByTextQueryParametersModel)null, dc);
						list.AddChildNode(new GetEventCatalogByTextQueryParametersModelValueNode(model));
						modelsMap.Add(dc.InternalUID, model);
					}
					else
					{
						// Updates the matched model in place, so its node keeps its current
						// position in the tree.
						Transform(modelsMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion



		#region GetCatalogParametersQueryResultSetDataContract

		/// <summary>
		/// Builds a contract only from fields that are set. A field whose wrapper is null or has no
		/// value leaves the contract property at its default, so the service cannot tell an unset
		/// field from a default one. A null model returns null.
		/// </summary>
		public static  AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract  Transform(GetCatalogParametersQueryResultSetModel model)
		{
			AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract  dc = null;
			if (model != null)
			{
				dc = new AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract ();
				
        if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if(model.Label != null && model.Label.HasValue)
				{
					dc.Label = model.Label.Value;
				}

				if(model.Type  != null  && model.Type.HasValue)
				{
					// The field's Value is itself nullable here, so the second .Value unwraps it
					// into the contract's non-nullable Type.
					dc.Type = model.Type.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Same shape as the other tree-to-list conversions: null for a null or childless tree,
		/// otherwise one contract per child node, in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract > Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract > list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract >();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract >();
				foreach (GetCatalogParametersQueryResultSetModelValueNode modelNode in models.ChildNodes)
				{
					list.Items.Add(Transform(modelNode.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// Unlike the query-parameter model, every field here is copied unconditionally, including
		/// nulls, so merging replaces Name, Label and Type completely and resets each OriginalValue
		/// to the new value.
		/// </summary>
		public static GetCatalogParametersQueryResultSetModel Transform(GetCatalogParametersQueryResultSetModel model, AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract  dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetCatalogParametersQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;
				model.Type.Value =  dc.Type;
				model.Type.OriginalValue = model.Type.Value;
			}
			return model;
		}

       

        /// <summary>
        /// Merges by InternalUID using the same rules as the event catalog merge: an empty input
        /// returns the tree unchanged, existing models are updated in place, and UIDs repeated
        /// within the batch collapse onto one node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract > dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetCatalogParametersQueryResultSetModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryResultSetDataContract  dc in dcs.Items)
				{
					if (!modelsMap.ContainsKey(dc.InternalUID))
					{
						GetCatalogParametersQueryResultSetModel model = Transform((GetCatalogParametersQueryResultSetModel)null, dc);
						list.AddChildNode(new GetCatalogParametersQueryResultSetModelValueNode(model));
						modelsMap.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion



		#region GetCatalogParametersQueryParametersDataContract

		/// <summary>
		/// Copies InternalUID, and CatalogUID when it has a value. Without a CatalogUID the
		/// contract keeps its default value for it.
		/// </summary>
		public static  AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract  Transform(GetCatalogParametersQueryParametersModel model)
		{
			AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract  dc = null;
			if (model != null)
			{
				dc = new AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract ();
				
        if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if(model.CatalogUID != null && model.CatalogUID.HasValue)
				{
					dc.CatalogUID = model.CatalogUID.Value;
				}
			}
			return dc;
		}

		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract > Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryParametersModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract > list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract >();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract >();
				foreach (GetCatalogParametersQueryParametersModelValueNode modelNode in models.ChildNodes)
				{
					list.Items.Add(Transform(modelNode.Value));
				}
			}
			return list;
		}

		/// <summary>
		/// CatalogUID is copied even when the contract's value is null, so a merge can clear a
		/// previously loaded catalog identifier.
		/// </summary>
		public static GetCatalogParametersQueryParametersModel Transform(GetCatalogParametersQueryParametersModel model, AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract  dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetCatalogParametersQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;

				model.CatalogUID.Value = dc.CatalogUID;
				model.CatalogUID.OriginalValue = model.CatalogUID.Value;
			}
			return model;
		}

       

        /// <summary>
        /// Merges catalog parameter query contracts into the tree by InternalUID. An empty input
        /// returns the tree unchanged, existing entries are updated in place and repeated UIDs
        /// within a batch share one node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract > dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCatalogParametersQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetCatalogParametersQueryParametersModel> modelsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (AlneDex.CommonBusiness.Services.Contracts.Events.GetCatalogParametersQueryParametersDataContract  dc in dcs.Items)
				{
					if (!modelsMap.ContainsKey(dc.InternalUID))
					{
						GetCatalogParametersQueryParametersModel model = Transform((GetCatalogParametersQueryParametersModel)null, dc);
						list.AddChildNode(new GetCatalogParametersQueryParametersModelValueNode(model));
						modelsMap.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(modelsMap[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion



		#region EventSubscriptionAttachmentDataContract

		/// <summary>
		/// Converts an attachment model into a contract, copying each scalar field only when it has
		/// a value and the property collection only when it exists.
		/// </summary>
		public static  AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract  Transform(EventSubscriptionAttachmentModel model)
		{
			AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract  dc = null;
			if (model != null)
			{
				dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract ();
				
        if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if(model.ReceiptNameFormat != null && model.ReceiptNameFormat.HasValue)
				{
					dc.ReceiptNameFormat = model.ReceiptNameFormat.Value;
				}

				if(model.Type  != null  && model.Type.HasValue)
				{
					dc.Type = model.Type.Value.Value;
				}

				// A null Properties collection leaves dc.Properties at its default; otherwise the
				// collection is converted by TransformToCUDList.
				if(model.Properties != null)
				{
					dc.Properties = TransformToCUDList(model.Properties);
				}

				if(model.Id != null && model.Id.HasValue)
				{
					// As with Type, the Id field holds a nullable value that the second .Value
					// unwraps into the contract's Id.
					dc.Id = model.Id.Value.Value;
				}

				if(model.EventSubscriptionAttachmentsId != null && model.EventSubscriptionAttachmentsId.HasValue)
				{
					dc.EventSubscriptionAttachmentsId = model.EventSubscriptionAttachmentsId.Value;
				}

				// Runs after all field copies and receives both the contract and the source model,
				// so the contract passed to it already holds the copied fields.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

	

        /// <summary>
        /// Converts an attachment node tree into a contract list, returning null when the tree is
        /// null or has no children, and otherwise one contract per child node in ChildNodes order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract > Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract > list = null;
			if (models != null && models.HasChildNodes)
			{
				list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract >();
				list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentDataContract >();
				foreach (EventSubscriptionAttachmentModelValueNode modelNode in models.ChildNodes)
				{
					list.Items.Add(Transform(modelNode.Value));
				}
			}
			return list;
		}

		#endregion

       

	}
}
