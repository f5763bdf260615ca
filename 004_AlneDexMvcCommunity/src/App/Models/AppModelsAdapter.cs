/*
 * Converts supplier-needs search parameters between the MVC model, whose fields are wrapped with a
 * value and original value, and the service data contract, both one at a time and as lists. The
 * model-to-contract direction copies only fields that hold a value. The contract-to-model
 * direction writes each value and marks it as the original. The list merge matches entries by
 * InternalUID, updating existing nodes in place and appending new ones.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using Fenlalio.CommonLibrary.SOA; 
	using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
	using Fenlalio.CommonLibrary.Common; 
	using Fenlalio.CommonLibrary.Collections;
	using System; 
	using System.Collections.Generic;
	using System.Linq;
    using AlneDex.Services.Community.Contracts.App;
    using Contracts = AlneDex.Services.Community; 

	public static class AppModelsAdapter
	{ 
		public static SupplierNeedsSearchTotalRowsQueryParametersDataContract Transform(SupplierNeedsSearchTotalRowsQueryParametersModel model)
		{
			SupplierNeedsSearchTotalRowsQueryParametersDataContract result = null;
			// A null model yields null; fields whose wrappers report no value keep the contract's
			// defaults.
			if (model != null)
			{
				result = new SupplierNeedsSearchTotalRowsQueryParametersDataContract(); 
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if (model.APPId != null && model.APPId.HasValue)
				{
					result.APPId = model.APPId.Value.Value;
				}
				if (model.QuickSearch != null && model.QuickSearch.HasValue)
				{
					result.QuickSearch = model.QuickSearch.Value;
				}
				if (model.CategoryCodes != null && model.CategoryCodes.HasValue)
				{
					result.CategoryCodes = model.CategoryCodes.Value;
				}
			}
			return result;
		}

		public static CustomListDataContract<SupplierNeedsSearchTotalRowsQueryParametersDataContract> Transform(NodeBase<SupplierNeedsSearchTotalRowsQueryParametersModelValueNode> models)
		{
			CustomListDataContract<SupplierNeedsSearchTotalRowsQueryParametersDataContract> result = null;
			// A null node or one without children yields null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{ 
				result = new CustomListDataContract<SupplierNeedsSearchTotalRowsQueryParametersDataContract>(); 
				result.Items = new CustomList<SupplierNeedsSearchTotalRowsQueryParametersDataContract>();
				foreach (SupplierNeedsSearchTotalRowsQueryParametersModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(Transform(node.Value));
				}
			}
			return result;
		}

		public static SupplierNeedsSearchTotalRowsQueryParametersModel Transform(SupplierNeedsSearchTotalRowsQueryParametersModel model, SupplierNeedsSearchTotalRowsQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				// Creates a model when none is given, which is how the list merge builds new
				// entries.
				if (model == null)
				{
					model = new SupplierNeedsSearchTotalRowsQueryParametersModel();
				}
model.InternalUID = dc.InternalUID;
model.APPId.Value = (long?)dc.APPId;
model.APPId.OriginalValue = model.APPId.Value;
// A null QuickSearch leaves the model's existing value untouched, while CategoryCodes below is
// overwritten even with null.
if (dc.QuickSearch != null)
{
	model.QuickSearch.Value = dc.QuickSearch;
	model.QuickSearch.OriginalValue = model.QuickSearch.Value;
}
model.CategoryCodes.Value = dc.CategoryCodes;
model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
			}
			return model;
		}

		public static NodeBase<SupplierNeedsSearchTotalRowsQueryParametersModelValueNode> Transform(NodeBase<SupplierNeedsSearchTotalRowsQueryParametersModelValueNode> list, CustomListDataContract<SupplierNeedsSearchTotalRowsQueryParametersDataContract> dcs)
		{
			// A null or empty contract list returns the given list unchanged, possibly null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SupplierNeedsSearchTotalRowsQueryParametersModelValueNode>(); 
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the list already holds two nodes with the same
				// InternalUID.
				Dictionary<Guid, SupplierNeedsSearchTotalRowsQueryParametersModel> uids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!uids.ContainsKey(dc.InternalUID))
					{ 
						var model = Transform(null, dc);
						list.AddChildNode(new SupplierNeedsSearchTotalRowsQueryParametersModelValueNode(model));
						// Recording the new model means a later contract with the same InternalUID
						// updates it instead of adding a second node.
						uids.Add(dc.InternalUID, model); 
					} 
					else
					{ 
						Transform(uids[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	} 
}
