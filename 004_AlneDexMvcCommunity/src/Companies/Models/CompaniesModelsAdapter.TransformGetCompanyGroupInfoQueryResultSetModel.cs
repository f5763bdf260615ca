/*
 * Converts company group info and company-by-code records between the MVC models and the service
 * data contracts. Group info goes both ways, while company-by-code only goes from model to
 * contract. Each single-record Transform copies fields one by one, and each list overload walks a
 * NodeBase's child nodes and calls the single-record overload for each. In the contract-to-model
 * direction, each model field's Value and OriginalValue are filled together. The list version
 * merges incoming contracts into an existing node list matched by InternalUID, updating matching
 * models in place and appending new ones.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// A null model yields null. InternalUID is always copied. Every other field is copied only
		/// when its wrapper is non-null and HasValue is true; otherwise the contract keeps that
		/// field's default. Fields read through .Value.Value unwrap a second layer held inside the
		/// wrapper.
		/// </summary>
		public static GetCompanyGroupInfoQueryResultSetDataContract Transform(GetCompanyGroupInfoQueryResultSetModel model)
		{
			GetCompanyGroupInfoQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCompanyGroupInfoQueryResultSetDataContract();
				dc.InternalUID = model.InternalUID;
				if (model.ChildCompanyCode != null && model.ChildCompanyCode.HasValue)
					dc.ChildCompanyCode = model.ChildCompanyCode.Value;
				if (model.IsLeader != null && model.IsLeader.HasValue)
					dc.IsLeader = model.IsLeader.Value.Value;
				if (model.GroupQuota != null && model.GroupQuota.HasValue)
					dc.GroupQuota = model.GroupQuota.Value.Value;
				if (model.ApprovalState != null && model.ApprovalState.HasValue)
					dc.ApprovalState = model.ApprovalState.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// This returns null rather than an empty list when the node is null or has no children, so
		/// callers must check for null. Children are converted in enumeration order through the
		/// single-model overload.
		/// </summary>
		public static CustomListDataContract<GetCompanyGroupInfoQueryResultSetDataContract> Transform(NodeBase<GetCompanyGroupInfoQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompanyGroupInfoQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<GetCompanyGroupInfoQueryResultSetDataContract>();
				dc.Items = new CustomList<GetCompanyGroupInfoQueryResultSetDataContract>();
				foreach (GetCompanyGroupInfoQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dc.Items.Add(Transform(valueNode.Value));
				}
			}
			return dc;
		}

		/// <summary>
		/// A null contract returns the model as passed, which may itself be null. The wrapper
		/// properties are written through .Value without a null check, so they must already exist
		/// on the model.
		/// </summary>
		public static GetCompanyGroupInfoQueryResultSetModel Transform(GetCompanyGroupInfoQueryResultSetModel model, GetCompanyGroupInfoQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetCompanyGroupInfoQueryResultSetModel();

				model.InternalUID = dc.InternalUID;
				model.ChildCompanyCode.Value = dc.ChildCompanyCode;
				// Setting OriginalValue straight after Value leaves both holding the contract's
				// value.
				model.ChildCompanyCode.OriginalValue = model.ChildCompanyCode.Value;
				model.IsLeader.Value = dc.IsLeader;
				model.IsLeader.OriginalValue = model.IsLeader.Value;
				model.GroupQuota.Value = dc.GroupQuota;
				model.GroupQuota.OriginalValue = model.GroupQuota.Value;
				// ApprovalState is written only when the contract carries one, so an existing
				// model keeps its previous ApprovalState when the contract's is null.
				if (dc.ApprovalState.HasValue)
				{
					model.ApprovalState.Value = dc.ApprovalState;
					model.ApprovalState.OriginalValue = model.ApprovalState.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// A null or empty contract list returns the node list untouched, including null. Existing
		/// children are indexed by InternalUID; ToDictionary throws if two existing children share
		/// an InternalUID. Example: children A and B with incoming contracts B, C, C updates B in
		/// place, appends C once, and then updates that new C with the second C contract.
		/// </summary>
		public static NodeBase<GetCompanyGroupInfoQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyGroupInfoQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyGroupInfoQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetCompanyGroupInfoQueryResultSetModelValueNode>();
				// This flag is copied from the contract list even when every item only updates an
				// existing model.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (GetCompanyGroupInfoQueryResultSetDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						GetCompanyGroupInfoQueryResultSetModel model = Transform(null, dc);
	    				list.AddChildNode(new GetCompanyGroupInfoQueryResultSetModelValueNode(model));
						// Registering the new model here makes a repeated InternalUID later in the
						// same batch update it instead of appending a duplicate node.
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

		/// <summary>
		/// Follows the same null-skipping copy rule as the group-info overload; Id and
		/// CompanyTypeId unwrap two layers.
		/// </summary>
		public static GetCompanyModelByCodeQueryResultSetDataContract Transform(GetCompanyModelByCodeQueryResultSetModel model)
		{
			GetCompanyModelByCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCompanyModelByCodeQueryResultSetDataContract();
				dc.InternalUID = model.InternalUID;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.Code != null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.CompanyTypeId != null && model.CompanyTypeId.HasValue)
					dc.CompanyTypeId = model.CompanyTypeId.Value.Value;
				if (model.VAT != null && model.VAT.HasValue)
					dc.VAT = model.VAT.Value;
				if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue)
					dc.CountryOriginCode = model.CountryOriginCode.Value;
				if (model.WebAddress != null && model.WebAddress.HasValue)
					dc.WebAddress = model.WebAddress.Value;
				if (model.OtherMainSubjectsOfActivity != null && model.OtherMainSubjectsOfActivity.HasValue)
					dc.OtherMainSubjectsOfActivity = model.OtherMainSubjectsOfActivity.Value;
				if (model.IsSmallCompany != null && model.IsSmallCompany.HasValue)
					dc.IsSmallCompany = model.IsSmallCompany.Value;
				if (model.LegalName != null && model.LegalName.HasValue)
					dc.LegalName = model.LegalName.Value;
				if (model.IsGroup != null && model.IsGroup.HasValue)
					dc.IsGroup = model.IsGroup.Value;
				if (model.VKZType != null && model.VKZType.HasValue)
					dc.VKZType = model.VKZType.Value;
				if (model.CommercialName != null && model.CommercialName.HasValue)
					dc.CommercialName = model.CommercialName.Value;
				if (model.AccountName != null && model.AccountName.HasValue)
					dc.AccountName = model.AccountName.Value;
				if (model.AccountBankName != null && model.AccountBankName.HasValue)
					dc.AccountBankName = model.AccountBankName.Value;
				if (model.AccountIBAN != null && model.AccountIBAN.HasValue)
					dc.AccountIBAN = model.AccountIBAN.Value;
				if (model.AccountSWIFT != null && model.AccountSWIFT.HasValue)
					dc.AccountSWIFT = model.AccountSWIFT.Value;
				if (model.DUNS != null && model.DUNS.HasValue)
					dc.DUNS = model.DUNS.Value;
				if (model.AccountNIB != null && model.AccountNIB.HasValue)
					dc.AccountNIB = model.AccountNIB.Value;
				if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue)
					dc.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;
				if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue)
					dc.IdentifierTypeCode = model.IdentifierTypeCode.Value;
				if (model.MainCategoryCode != null && model.MainCategoryCode.HasValue)
					dc.MainCategoryCode = model.MainCategoryCode.Value;
			}
			return dc;
		}

		/// <summary>
		/// As with the group-info list, a null or childless node yields null, not an empty list.
		/// </summary>
		public static CustomListDataContract<GetCompanyModelByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyModelByCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCompanyModelByCodeQueryResultSetDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<GetCompanyModelByCodeQueryResultSetDataContract>();
				dc.Items = new CustomList<GetCompanyModelByCodeQueryResultSetDataContract>();
				foreach (GetCompanyModelByCodeQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dc.Items.Add(Transform(valueNode.Value));
				}
			}
			return dc;
		}
	}
}
