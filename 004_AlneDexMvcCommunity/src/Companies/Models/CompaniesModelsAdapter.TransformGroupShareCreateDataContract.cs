using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{	
	public static partial class CompaniesModelsAdapter
	{

		#region GroupShare related transformations

		/// <summary>
		/// Transforms a CustomListDataContract into ViewModel.
		/// </summary>
		/// <param name="list">Model to populate; if null is supplied, a new one is created</param>
		/// <param name="dcs">DataContract from service layer</param>
		public static NodeBase<GroupShareModelValueNode> Transform(NodeBase<GroupShareModelValueNode> list, CustomListDataContract<GroupShareCreateDataContract> dcs)
		{
			// A null or empty list returns the list unchanged, and it may still be null.
			// HasMoreChildNodes is only updated when at least one item arrives.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null) { list = new NodeBase<GroupShareModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from the nodes already present, so it throws if the list
				// already holds two nodes with the same InternalUID.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				// This merges by InternalUID. Matching nodes are refreshed in place, unknown ones
				// are appended, and nodes missing from this batch are kept.
				foreach(var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GroupShareModelValueNode(model));
						// Registering the new model lets a later item with the same InternalUID in
						// this batch update it instead of adding a second node.
						dict.Add(dc.InternalUID, model);
					}
					else 
					{
						// The update goes into the existing model object, so the node already in
						// the tree shows the new values without being replaced.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Transforms a GroupShareUpdateDataContract into GroupShareModel.
		/// </summary>
		/// <param name="model">Model to populate; if null is supplied, a new one is created</param>
		/// <param name="dc">DataContract from service layer</param>
		public static GroupShareModel Transform(GroupShareModel model, GroupShareUpdateDataContract dc)
		{
			if(dc != null)
			{
				if(model == null) { model = new GroupShareModel(); }
				// Each field sets OriginalValue to match Value, so values loaded from the service
				// count as unchanged.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyGroupId.Value = dc.CompanyGroupId;
				model.CompanyGroupId.OriginalValue = model.CompanyGroupId.Value;
				model.IsLeader.Value = dc.IsLeader;
				model.IsLeader.OriginalValue = model.IsLeader.Value;
				model.GroupQuota.Value = dc.GroupQuota;
				model.GroupQuota.OriginalValue = model.GroupQuota.Value;
				// When ApprovalState is null in the contract, the model keeps its previous value
				// instead of being cleared.
				if(dc.ApprovalState.HasValue)
				{
					model.ApprovalState.Value = dc.ApprovalState;
					model.ApprovalState.OriginalValue = model.ApprovalState.Value;
				}
				// The history is merged into the model's current list by the list overload. A null
				// history leaves the existing one untouched.
				if(dc.ApprovalInfoHistory != null)
				{
					model.ApprovalInfoHistory.Value = Transform(model.ApprovalInfoHistory.Value, dc.ApprovalInfoHistory);
					model.ApprovalInfoHistory.OriginalValue = model.ApprovalInfoHistory.Value;
				}
				// As with ApprovalState, a missing group-companies id does not overwrite a value
				// the model already holds.
				if(dc.CompanyGroupCompaniesId.HasValue)
				{
					model.CompanyGroupCompaniesId.Value = dc.CompanyGroupCompaniesId;
					model.CompanyGroupCompaniesId.OriginalValue = model.CompanyGroupCompaniesId.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms a CustomListDataContract into ViewModel.
		/// </summary>
		/// <param name="list">Model to populate; if null is supplied, a new one is created</param>
		/// <param name="dcs">DataContract from service layer</param>
		public static NodeBase<GroupShareModelValueNode> Transform(NodeBase<GroupShareModelValueNode> list, CustomListDataContract<GroupShareUpdateDataContract> dcs)
		{
			// This follows the same merge rules as the create-contract overload above: null or
			// empty input returns the list as given.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null) { list = new NodeBase<GroupShareModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// This throws if the existing list already holds duplicate InternalUIDs.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GroupShareModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion GroupShare related transformations

		#region CompanyGetActiveCompaniesQueryResultSet related transformations

		/// <summary>
		/// Transforms a CompanyGetActiveCompaniesQueryResultSetModel into CompanyGetActiveCompaniesQueryResultSetDataContract.
		/// </summary>
		/// <param name="model">Model to transform</param>
		/// <returns>DataContract to be passed to service call</returns>
		public static CompanyGetActiveCompaniesQueryResultSetDataContract Transform(CompanyGetActiveCompaniesQueryResultSetModel model)
		{
			CompanyGetActiveCompaniesQueryResultSetDataContract dc = null;
			// A null model gives a null contract. A field is copied only when it holds a value;
			// otherwise the contract keeps its default, for example 0 for Id.
			if(model != null)
			{
				dc = new CompanyGetActiveCompaniesQueryResultSetDataContract() { InternalUID = model.InternalUID };
				if(model?.Id != null && model.Id.HasValue) { dc.Id = (long)model.Id.Value; }
				if(model?.Name != null && model.Name.HasValue) { dc.Name = (string)model.Name.Value; }
				if(model?.Code != null && model.Code.HasValue) { dc.Code = (string)model.Code.Value; }
			}
			return dc;
		}

		/// <summary>
		/// Transforms the updated ViewModel into the DataContract.
		/// </summary>
		/// <param name="models">Models to transform</param>
		/// <returns>DataContracts to be passed to service call</returns>
		public static CustomListDataContract<CompanyGetActiveCompaniesQueryResultSetDataContract> Transform(NodeBase<CompanyGetActiveCompaniesQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<CompanyGetActiveCompaniesQueryResultSetDataContract> dcs = null;
			// A null tree or a tree with no children gives null, not an empty contract list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyGetActiveCompaniesQueryResultSetDataContract>();
				dcs.Items = new CustomList<CompanyGetActiveCompaniesQueryResultSetDataContract>();
				foreach(var node in models.ChildNodes)
				{
					// Each child is converted on its own, so a child whose Value is null adds a
					// null entry.
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transforms a CompanyGetActiveCompaniesQueryResultSetDataContract into ViewModel.
		/// </summary>
		/// <param name="model">Model to populate; if null is supplied, a new one is created</param>
		/// <param name="dc">DataContract from service layer</param>
		public static CompanyGetActiveCompaniesQueryResultSetModel Transform(CompanyGetActiveCompaniesQueryResultSetModel model, CompanyGetActiveCompaniesQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				// When a model is passed in, it is overwritten, and every field is reset as both
				// current and original value.
				if(model == null) { model = new CompanyGetActiveCompaniesQueryResultSetModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
			}
			return model;
		}

		/// <summary>
		/// Transforms a CustomListDataContract into ViewModel.
		/// </summary>
		/// <param name="list">Model to populate; if null is supplied, a new one is created</param>
		/// <param name="dcs">DataContract from service layer</param>
		public static NodeBase<CompanyGetActiveCompaniesQueryResultSetModelValueNode> Transform(NodeBase<CompanyGetActiveCompaniesQueryResultSetModelValueNode> list, CustomListDataContract<CompanyGetActiveCompaniesQueryResultSetDataContract> dcs)
		{
			// This merges by InternalUID like the group-share lists. Existing nodes are updated,
			// new ones appended, and absent ones left in place.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null) { list = new NodeBase<CompanyGetActiveCompaniesQueryResultSetModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Building the index throws if the list already has two nodes with the same
				// InternalUID.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CompanyGetActiveCompaniesQueryResultSetModelValueNode(model));
						// Later items in the same batch with this InternalUID update this model
						// instead of adding a duplicate node.
						dict.Add(dc.InternalUID, model);
					}
					else 
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion CompanyGetActiveCompaniesQueryResultSet related transformations

		#region CompanyBusinessUnitsSearchQueryParameters related transformations

		/// <summary>
		/// Transforms a CompanyBusinessUnitsSearchQueryParametersModel into CompanyBusinessUnitsSearchQueryParametersDataContract.
		/// </summary>
		/// <param name="model">Model to transform</param>
		/// <returns>DataContract to be passed to service call</returns>
		public static CompanyBusinessUnitsSearchQueryParametersDataContract Transform(CompanyBusinessUnitsSearchQueryParametersModel model)
		{
			CompanyBusinessUnitsSearchQueryParametersDataContract dc = null;
			// Only parameters that hold a value are sent. StartIdx and EndIdx left unset stay at
			// the contract default of 0.
			if(model != null)
			{
				dc = new CompanyBusinessUnitsSearchQueryParametersDataContract() { InternalUID = model.InternalUID };
				if(model?.CurrentCompanyCode != null && model.CurrentCompanyCode.HasValue) { dc.CurrentCompanyCode = (string)model.CurrentCompanyCode.Value; }
				if(model?.Name != null && model.Name.HasValue) { dc.Name = (string)model.Name.Value; }
				if(model?.StartIdx != null && model.StartIdx.HasValue) { dc.StartIdx = (long)model.StartIdx.Value; }
				if(model?.EndIdx != null && model.EndIdx.HasValue) { dc.EndIdx = (long)model.EndIdx.Value; }
				if(model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = (CompanyBusinessUnitsSearchOrderParamDataContract)model.OrderParam.Value; }
				if(model?.AllWords2Search != null && model.AllWords2Search.HasValue) { dc.AllWords2Search = (string)model.AllWords2Search.Value; }
			}
			return dc;
		}

		/// <summary>
		/// Transforms the updated ViewModel into the DataContract.
		/// </summary>
		/// <param name="models">Models to transform</param>
		/// <returns>DataContracts to be passed to service call</returns>
		public static CustomListDataContract<CompanyBusinessUnitsSearchQueryParametersDataContract> Transform(NodeBase<CompanyBusinessUnitsSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<CompanyBusinessUnitsSearchQueryParametersDataContract> dcs = null;
			// An empty or null parameter tree gives null instead of an empty list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompanyBusinessUnitsSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<CompanyBusinessUnitsSearchQueryParametersDataContract>();
				foreach(var node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		#endregion CompanyBusinessUnitsSearchQueryParameters related transformations

	}//Model adapter
}
