/*
 * Converts between the Companies MVC models and the service data contracts for several query and
 * group-share types, in one or both directions. Loading from a contract writes each field's Value
 * and then copies it into OriginalValue, so a freshly loaded field has both equal. List loading
 * merges contracts into a NodeBase tree keyed by InternalUID, updating matched models in place and
 * appending new nodes built by the single-item Transform. Saving to a contract copies only model
 * fields that hold a value, and list saving maps each child node's Value through the single-item
 * overload.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using ModelHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
		/// <summary>
		/// Fills a query-parameters model from a contract, creating the model when null is passed;
		/// a null dc returns the given model untouched, which may be null.
		/// </summary>
		public static GetCompanyNameByResourcesQueryParametersModel Transform(GetCompanyNameByResourcesQueryParametersModel model, GetCompanyNameByResourcesQueryParametersDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetCompanyNameByResourcesQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				// ResourceName is copied unconditionally, so a null in the contract overwrites any
				// existing value.
				model.ResourceName.Value = dc.ResourceName;
				model.ResourceName.OriginalValue = model.ResourceName.Value;
				// The remaining fields are copied only when the contract carries them, so an
				// existing model keeps its earlier values otherwise: with a model holding StartIdx
				// 10 and a dc with StartIdx null, StartIdx stays 10.
				if(dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if(dc.StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam.HasValue)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
				if(dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// Merges a page of contracts into the node list; when dcs is null or empty, the list is
		/// returned as passed, possibly null, and HasMoreChildNodes is left untouched.
		/// </summary>
		public static NodeBase<GetCompanyNameByResourcesQueryParametersModelValueNode> Transform(NodeBase<GetCompanyNameByResourcesQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyNameByResourcesQueryParametersDataContract> dcs) 
		{ 
			if(dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetCompanyNameByResourcesQueryParametersModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Builds a lookup of the existing children by InternalUID; Enumerable.ToDictionary
				// throws if two existing children share an InternalUID.
				var models = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);

				foreach (var dc in dcs.Items)
				{
					// Each new model is added to the lookup right after creation, so repeated
					// InternalUIDs within one page update that node instead of adding another:
					// existing A plus incoming A, B, B gives nodes A and B, with B holding the
					// second B's values.
					if(!models.ContainsKey(dc.InternalUID))
					{
						GetCompanyNameByResourcesQueryParametersModel newModel = Transform((GetCompanyNameByResourcesQueryParametersModel)null, dc);
						list.AddChildNode(new GetCompanyNameByResourcesQueryParametersModelValueNode(newModel));
						models.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Builds a contract from a result-set model, or returns null for a null model; fields
		/// whose wrapper is null or has no value keep the contract's defaults.
		/// </summary>
		public static GetColleaguesByUserCodeQueryResultSetDataContract Transform(GetColleaguesByUserCodeQueryResultSetModel model)
		{
			GetColleaguesByUserCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetColleaguesByUserCodeQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UserId != null && model.UserId.HasValue) {
					dc.UserId = (long)model.UserId.Value;
				}
				if(model.UserCode != null && model.UserCode.HasValue) {
					dc.UserCode = (String)model.UserCode.Value;
				}
				if(model.UserDisplayName != null && model.UserDisplayName.HasValue) {
					dc.UserDisplayName = (String)model.UserDisplayName.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no children;
		/// otherwise contracts follow ChildNodes order, and HasMoreEntities is not set.
		/// </summary>
		public static CustomListDataContract<GetColleaguesByUserCodeQueryResultSetDataContract> Transform(NodeBase<GetColleaguesByUserCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetColleaguesByUserCodeQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetColleaguesByUserCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetColleaguesByUserCodeQueryResultSetDataContract>();

				foreach (GetColleaguesByUserCodeQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Unlike the query-parameters overload, every field here is copied without a null check,
		/// so a reload overwrites all three values and their OriginalValue.
		/// </summary>
		public static GetColleaguesByUserCodeQueryResultSetModel Transform(GetColleaguesByUserCodeQueryResultSetModel model, GetColleaguesByUserCodeQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetColleaguesByUserCodeQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.UserId.Value = dc.UserId;
				model.UserId.OriginalValue = model.UserId.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.UserDisplayName.Value = dc.UserDisplayName;
				model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge-by-InternalUID scheme as the query-parameters list overload, applied to
		/// colleague result rows.
		/// </summary>
		public static NodeBase<GetColleaguesByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetColleaguesByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetColleaguesByUserCodeQueryResultSetDataContract> dcs) 
		{ 
			if(dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetColleaguesByUserCodeQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var models = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);

				foreach (var dc in dcs.Items)
				{
					if(!models.ContainsKey(dc.InternalUID))
					{
						GetColleaguesByUserCodeQueryResultSetModel newModel = Transform((GetColleaguesByUserCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new GetColleaguesByUserCodeQueryResultSetModelValueNode(newModel));
						models.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Only InternalUID and Code are carried over; Code stays at its default when the model's
		/// wrapper is null or empty.
		/// </summary>
		public static GetCompaniesNotRegisteredQueryResultSetDataContract Transform(GetCompaniesNotRegisteredQueryResultSetModel model)
		{
			GetCompaniesNotRegisteredQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCompaniesNotRegisteredQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Code != null && model.Code.HasValue) {
					dc.Code = (String)model.Code.Value;
				}
			}
			return dc;
		}
		/// <summary>
		/// Null or childless input yields null, not an empty contract list.
		/// </summary>
		public static CustomListDataContract<GetCompaniesNotRegisteredQueryResultSetDataContract> Transform(NodeBase<GetCompaniesNotRegisteredQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompaniesNotRegisteredQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetCompaniesNotRegisteredQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetCompaniesNotRegisteredQueryResultSetDataContract>();

				foreach (GetCompaniesNotRegisteredQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// A null dc leaves the passed model as is; otherwise Code and its OriginalValue are always
		/// overwritten.
		/// </summary>
		public static GetCompaniesNotRegisteredQueryResultSetModel Transform(GetCompaniesNotRegisteredQueryResultSetModel model, GetCompaniesNotRegisteredQueryResultSetDataContract dc)
		{
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetCompaniesNotRegisteredQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
			}
			return model;
		}
		/// <summary>
		/// Merges not-registered company rows by InternalUID, updating matches in place and
		/// appending unknown ones.
		/// </summary>
		public static NodeBase<GetCompaniesNotRegisteredQueryResultSetModelValueNode> Transform(NodeBase<GetCompaniesNotRegisteredQueryResultSetModelValueNode> list, CustomListDataContract<GetCompaniesNotRegisteredQueryResultSetDataContract> dcs) 
		{ 
			if(dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetCompaniesNotRegisteredQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var models = list.ToDictionary(o=>o.Value.InternalUID, o=>o.Value);

				foreach (var dc in dcs.Items)
				{
					if(!models.ContainsKey(dc.InternalUID))
					{
						GetCompaniesNotRegisteredQueryResultSetModel newModel = Transform((GetCompaniesNotRegisteredQueryResultSetModel)null, dc);
						list.AddChildNode(new GetCompaniesNotRegisteredQueryResultSetModelValueNode(newModel));
						models.Add(dc.InternalUID, newModel);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}


		/// <summary>
		/// Copies each group-share field only when its wrapper exists and has a value, so unset
		/// fields keep the contract defaults.
		/// </summary>
		public static GroupShareDataContract Transform(GroupShareModel model)
		{
			GroupShareDataContract dc = null;
			if (model != null)
			{
				dc = new GroupShareDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.CompanyGroupId != null && model.CompanyGroupId.HasValue) {
					dc.CompanyGroupId = (long)model.CompanyGroupId.Value;
				}
				if(model.IsLeader != null && model.IsLeader.HasValue) {
					dc.IsLeader = (bool)model.IsLeader.Value;
				}
				if(model.GroupQuota != null && model.GroupQuota.HasValue) {
					dc.GroupQuota = (decimal)model.GroupQuota.Value;
				}
				if(model.ApprovalState != null && model.ApprovalState.HasValue) {
					// The approval state is cast from the model's value to
					// GroupShareApprovalStatesDataContract.
					dc.ApprovalState = (GroupShareApprovalStatesDataContract)model.ApprovalState.Value;
				}
				// ApprovalInfoHistory is checked only for null, not HasValue, and converted as a
				// whole through TransformToCUDList.
				if(model.ApprovalInfoHistory != null) {
						dc.ApprovalInfoHistory = TransformToCUDList(model.ApprovalInfoHistory);
				}
				if(model.Id != null && model.Id.HasValue) {
					dc.Id = (long)model.Id.Value;
				}
				if(model.CompanyGroupCompaniesId != null && model.CompanyGroupCompaniesId.HasValue) {
					// CompanyGroupCompaniesId is cast to long?, unlike the other ids, which are
					// cast to long.
					dc.CompanyGroupCompaniesId = (long?)model.CompanyGroupCompaniesId.Value;
				}

				// Runs after every field has been copied, receiving both the finished contract and
				// its source model.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		/// <summary>
		/// Returns null when there are no child nodes; otherwise each node's Value goes through the
		/// single-item overload, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<GroupShareDataContract> Transform(NodeBase<GroupShareModelValueNode> models)
		{
			CustomListDataContract<GroupShareDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GroupShareDataContract>();
				dcs.Items = new CustomList<GroupShareDataContract>();

				foreach (GroupShareModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
	}
}
