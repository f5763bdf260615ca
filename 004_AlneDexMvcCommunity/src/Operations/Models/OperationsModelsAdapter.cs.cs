/*
 * Converts between tree-node MVC models and service data contracts for business processes and two
 * operation queries. The merge overloads take a node list, which may be null, and a contract list.
 * They create the list when needed, index its existing children by InternalUID, and then either
 * append a node built by a single-item Transform or refresh the matching model in place.
 * Single-item model transforms copy each contract field into Value and then into OriginalValue, so
 * a freshly loaded model starts with current and original values equal. The reverse transforms
 * copy InternalUID and only the fields whose wrappers hold a value.
 */
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Operations.Generated;
using System.ComponentModel;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Operations.Models
{
	public static partial class OperationsModelsAdapter
	{

        #region BusinessProcess

        /// <summary>
        /// Merges drop-down business process contracts into the node list. A null or empty contract
        /// list returns the list untouched, which can still be null, and leaves HasMoreChildNodes
        /// as it was.
        /// </summary>
        public static NodeBase<BusinessProcessModelValueNode> Transform(NodeBase<BusinessProcessModelValueNode> list, CustomListDataContract<BusinessProcessDropDownDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BusinessProcessModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is keyed by each existing child's InternalUID, so ToDictionary throws
				// if two children already share a UID.
				var transformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				BusinessProcessModel model;
				// Reused across iterations only to hold the newly built model before it is wrapped
				// in a node.
				foreach (var dc in dcs.Items)
				{
					if (!transformed.ContainsKey(dc.InternalUID))
					{
						model = Transform((BusinessProcessModel)null, dc);
						list.AddChildNode(new BusinessProcessModelValueNode(model));
						// Recording the new model here means a UID repeated later in the same
						// batch updates this model instead of adding a second node: a batch with
						// UIDs A, B, A yields two nodes, and A ends with the fields of the last A.
						transformed.Add(dc.InternalUID, model);
					}
					else
					{
						// An existing node keeps its position and object, and only its model's
						// fields are overwritten.
						Transform(transformed[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

        


        public static BusinessProcessModel Transform(BusinessProcessModel model, BusinessProcessUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new BusinessProcessModel();
				}
				// Each field is written to Value and then mirrored into OriginalValue, so after
				// loading, every copied field reads as unchanged against the server state.
				model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // When the contract has no market ids, a model being refreshed keeps its previous
                // MarketsIds instead of having them cleared.
                if (dc.MarketsIds != null)
                {
                    model.MarketsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MarketsIds);
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;
                    model.MarketsIds.MarkAsSaved();
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
			}
			return model;
		}
        

		/// <summary>
		/// Same merge as the drop-down overload, but each model is built or refreshed through the
		/// update-contract Transform above.
		/// </summary>
		public static NodeBase<BusinessProcessModelValueNode> Transform(NodeBase<BusinessProcessModelValueNode> list, CustomListDataContract<BusinessProcessUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BusinessProcessModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var transformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				BusinessProcessModel model;
				foreach (var dc in dcs.Items)
				{
					if (!transformed.ContainsKey(dc.InternalUID))
					{
						model = Transform((BusinessProcessModel)null, dc);
						list.AddChildNode(new BusinessProcessModelValueNode(model));
						transformed.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(transformed[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


        #endregion BusinessProcess

        

        #region GetAllActiveOperationTypesQuery

        /// <summary>
        /// Returns null for a null model. Code and Name are copied only when their wrapper exists
        /// and HasValue is true; otherwise the contract keeps its default for that field.
        /// </summary>
        public static GetAllActiveOperationTypesQueryResultSetDataContract Transform(GetAllActiveOperationTypesQueryResultSetModel model)
		{
			GetAllActiveOperationTypesQueryResultSetDataContract ret = null;
			if (model !=  null)
			{
				ret = new GetAllActiveOperationTypesQueryResultSetDataContract();
				if (model != null) {
    ret.InternalUID = model.InternalUID;
}
				if (model.Code != null && model.Code.HasValue)
{
	ret.Code =  model.Code.Value;
}	if (model.Name != null && model.Name.HasValue)
{
	ret.Name =  model.Name.Value;
}			}
			return ret;
		}

		/// <summary>
		/// Returns null rather than an empty contract list when there are no models or no child
		/// nodes. Otherwise each child is converted in order, and HasMoreEntities is not set.
		/// </summary>
		public static CustomListDataContract<GetAllActiveOperationTypesQueryResultSetDataContract> Transform(NodeBase<GetAllActiveOperationTypesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetAllActiveOperationTypesQueryResultSetDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<GetAllActiveOperationTypesQueryResultSetDataContract>();
				ret.Items = new CustomList<GetAllActiveOperationTypesQueryResultSetDataContract>();
				foreach (var node in models.ChildNodes)
				{
					ret.Items.Add(Transform(node.Value));
				}
			}
			return ret;
		}

		/// <summary>
		/// Overwrites InternalUID, Code and Name unconditionally, so a contract with a null Name
		/// also sets the model's Name and OriginalValue to null.
		/// </summary>
		public static GetAllActiveOperationTypesQueryResultSetModel Transform(GetAllActiveOperationTypesQueryResultSetModel model, GetAllActiveOperationTypesQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetAllActiveOperationTypesQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
			}
			return model;
		}

		/// <summary>
		/// Merge by InternalUID with the same rules as the business process lists: create on
		/// demand, append unknown UIDs, and refresh known ones.
		/// </summary>
		public static NodeBase<GetAllActiveOperationTypesQueryResultSetModelValueNode> Transform(NodeBase<GetAllActiveOperationTypesQueryResultSetModelValueNode> list, CustomListDataContract<GetAllActiveOperationTypesQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetAllActiveOperationTypesQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var transformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetAllActiveOperationTypesQueryResultSetModel model;
				foreach (var dc in dcs.Items)
				{
					if (!transformed.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetAllActiveOperationTypesQueryResultSetModel)null, dc);
						list.AddChildNode(new GetAllActiveOperationTypesQueryResultSetModelValueNode(model));
						transformed.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(transformed[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


		#endregion GetAllActiveOperationTypesQuery

		#region GetPublicOperationByCodeInMarketplaceQueryParameters

		/// <summary>
		/// Returns null for a null model. Codes is sent only when the wrapper holds a value,
		/// flattened with ToValueList into a StringListDataRecord.
		/// </summary>
		public static GetPublicOperationByCodeInMarketplaceQueryParametersDataContract Transform(GetPublicOperationByCodeInMarketplaceQueryParametersModel model)
		{
			GetPublicOperationByCodeInMarketplaceQueryParametersDataContract ret = null;
			if (model !=  null)
			{
				ret = new GetPublicOperationByCodeInMarketplaceQueryParametersDataContract();
				if (model != null) {
    ret.InternalUID = model.InternalUID;
}
				if (model.Codes != null && model.Codes.HasValue)
{
	ret.Codes =  new StringListDataRecord(model.Codes.ToValueList());
}			}
			return ret;
		}

		/// <summary>
		/// Yields null for null or childless input, so callers must handle null as well as a
		/// populated list.
		/// </summary>
		public static CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryParametersDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryParametersDataContract>();
				ret.Items = new CustomList<GetPublicOperationByCodeInMarketplaceQueryParametersDataContract>();
				foreach (var node in models.ChildNodes)
				{
					ret.Items.Add(Transform(node.Value));
				}
			}
			return ret;
		}

		public static GetPublicOperationByCodeInMarketplaceQueryParametersModel Transform(GetPublicOperationByCodeInMarketplaceQueryParametersModel model, GetPublicOperationByCodeInMarketplaceQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetPublicOperationByCodeInMarketplaceQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
                // A null or empty Codes list leaves the model's Codes as they were. Otherwise a
                // new node collection replaces them.
                if (dc.Codes != null && dc.Codes.Count > 0)
                {
model.Codes.Value = new NodeBase<StringValueNode>();
// OriginalValue is assigned before any code is added, and the codes are then appended through
// Value.
model.Codes.OriginalValue = model.Codes.Value;
foreach (var item in dc.Codes)
                    {
                        // Each code string becomes its own StringValueNode, in contract order, and
                        // duplicates are kept.
                        model.Codes.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                
			}
			return model;
		}

		/// <summary>
		/// Merges parameter contracts by InternalUID. An existing model is refreshed through the
		/// Transform above, which replaces its Codes only when the contract carries at least one
		/// code.
		/// </summary>
		public static NodeBase<GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetPublicOperationByCodeInMarketplaceQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var transformed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetPublicOperationByCodeInMarketplaceQueryParametersModel model;
				foreach (var dc in dcs.Items)
				{
					if (!transformed.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetPublicOperationByCodeInMarketplaceQueryParametersModel)null, dc);
						list.AddChildNode(new GetPublicOperationByCodeInMarketplaceQueryParametersModelValueNode(model));
						transformed.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(transformed[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}


        #endregion GetPublicOperationByCodeInMarketplaceQueryParameters
	}
}
