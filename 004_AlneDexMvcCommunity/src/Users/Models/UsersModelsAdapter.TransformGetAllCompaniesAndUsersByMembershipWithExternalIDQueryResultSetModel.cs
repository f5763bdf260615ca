/*
 * Converts four record types between MVC tree models and service data contracts, in both
 * directions, for single records and for lists. The model-to-contract methods copy only the fields
 * whose wrappers hold a value. Their list forms map a node's children into a
 * CustomListDataContract in child order. The contract-to-model methods fill an existing model or
 * create one, setting each field's Value and OriginalValue to the same data. The list merge
 * methods match incoming contracts to existing child nodes by InternalUID, update matches in place
 * through the single-record overload and append the rest.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{

		/// <summary>
		/// Returns null for a null model. InternalUID is copied unconditionally. CompanyCode and
		/// UserCode are copied only when their wrappers are non-null and report HasValue, so an
		/// empty wrapper leaves the contract property at whatever the new contract holds.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract Transform(GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract output = null;

			if (model != null)
			{
				output = new AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract();

				if (model != null)
					output.InternalUID = model.InternalUID;

				#region Copy  output.CompanyCode <= model.CompanyCode

				if (model.CompanyCode != null && model.CompanyCode.HasValue)
					output.CompanyCode = model.CompanyCode.Value;
				#endregion

				#region Copy  output.UserCode <= model.UserCode

				if (model.UserCode != null && model.UserCode.HasValue)
					output.UserCode = model.UserCode.Value;
				#endregion

			}

			return output;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Otherwise
		/// each child's Value goes through the single-record overload above, so item order follows
		/// ChildNodes order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract> Transform(NodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode> models)
		{
			CustomListDataContract < AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract > output = null;
			if (models != null && models.HasChildNodes)
			{
				output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract>();
				output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract>();
				foreach (GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode modelItem in models.ChildNodes)
				{
					output.Items.Add(Transform(modelItem.Value));
				}
			}
			return output;
		}


		#region Data Contract to Model Convert

		/// <summary>
		/// Fills the given model from the contract, or a new model when model is null. A null
		/// contract returns the model argument as passed, which may itself be null.
		/// </summary>
		public static GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel Transform(GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel();

				model.InternalUID = dc.InternalUID;

				#region Copy  model.CompanyCode <= dc.CompanyCode

				// Assumes the model's CompanyCode wrapper already exists. Value and OriginalValue
				// receive the same data, so the field starts with both equal.
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				#endregion

				#region Copy  model.UserCode <= dc.UserCode

				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				#endregion

			}

			return model;
		}
		/// <summary>
		/// Merges a contract list into a node list keyed by InternalUID. A null or empty contract
		/// list returns list as passed, so null stays null, and leaves HasMoreChildNodes untouched.
		/// </summary>
		public static NodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode> Transform(NodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws
				// ArgumentException if two existing children share an InternalUID.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.Users.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetDataContract dc in dcs.Items)
				{
					// Example: existing children A and B, incoming B, C, C. B updates the existing
					// B in place, and the first C is built and appended. Because C enters the
					// index at once, the second C updates that new model instead of appending
					// again, leaving A, B, C.
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						// The matched model is updated in place, and its node already holds this
						// instance, so no node is added.
						var model = Transform(models[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		#endregion


		/// <summary>
		/// Returns null for a null model. Codes is copied as a StringListDataRecord built from
		/// ToValueList, and only when the wrapper holds a value; otherwise the contract's Codes
		/// stays as constructed.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract Transform(GetUserAccessByCodeInMarketplaceQueryParametersModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract output = null;

			if (model != null)
			{
				output = new AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract();

				if (model != null)
					output.InternalUID = model.InternalUID;

				#region Copy  output.Codes <= model.Codes

				if (model.Codes != null && model.Codes.HasValue)
					output.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList());
				#endregion

			}

			return output;
		}
		/// <summary>
		/// Same shape as the first list conversion: null for a null or childless node, otherwise
		/// one contract per child, in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode> models)
		{
			CustomListDataContract < AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract > output = null;
			if (models != null && models.HasChildNodes)
			{
				output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract>();
				output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract>();
				foreach (GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode modelItem in models.ChildNodes)
				{
					output.Items.Add(Transform(modelItem.Value));
				}
			}
			return output;
		}


		#region Data Contract to Model Convert

		/// <summary>
		/// A null contract returns the model argument as given; otherwise a null model is replaced
		/// by a new one before filling.
		/// </summary>
		public static GetUserAccessByCodeInMarketplaceQueryParametersModel Transform(GetUserAccessByCodeInMarketplaceQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetUserAccessByCodeInMarketplaceQueryParametersModel();

				model.InternalUID = dc.InternalUID;

				#region Copy  model.Codes <= dc.Codes

				// A null or empty Codes list leaves model.Codes as it was, so an empty contract
				// does not clear codes already on an existing model.
				if (dc.Codes != null && dc.Codes.Count > 0)
				{
					model.Codes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
					// OriginalValue receives the same node instance as Value before any children
					// are added, so the strings added below are reachable through both.
					model.Codes.OriginalValue = model.Codes.Value;
					foreach (var item in dc.Codes)
						model.Codes.Value.AddChildNode(new StringValueNode(item));
				}
				#endregion

			}

			return model;
		}
		/// <summary>
		/// Same InternalUID merge as the result-set merge above: matches are updated in place, and
		/// new records are appended and indexed so repeats within one batch update the first copy.
		/// </summary>
		public static NodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.Users.GetUserAccessByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GetUserAccessByCodeInMarketplaceQueryParametersModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						var model = Transform(models[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		#endregion


		/// <summary>
		/// Returns null for a null model. IP and Name are each copied only when their wrapper is
		/// non-null and HasValue, so one may be set without the other.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract Transform(GetAdminIpsByIdsQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract output = null;

			if (model != null)
			{
				output = new AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract();

				if (model != null)
					output.InternalUID = model.InternalUID;

				#region Copy  output.IP <= model.IP

				if (model.IP != null && model.IP.HasValue)
					output.IP = model.IP.Value;
				#endregion

				#region Copy  output.Name <= model.Name

				if (model.Name != null && model.Name.HasValue)
					output.Name = model.Name.Value;
				#endregion

			}

			return output;
		}
		/// <summary>
		/// Returns null for a null or childless node; otherwise builds one contract per child
		/// through the single-record overload above.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract> Transform(NodeBase<GetAdminIpsByIdsQueryResultSetModelValueNode> models)
		{
			CustomListDataContract < AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract > output = null;
			if (models != null && models.HasChildNodes)
			{
				output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract>();
				output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract>();
				foreach (GetAdminIpsByIdsQueryResultSetModelValueNode modelItem in models.ChildNodes)
				{
					output.Items.Add(Transform(modelItem.Value));
				}
			}
			return output;
		}


		#region Data Contract to Model Convert

		/// <summary>
		/// Assumes the IP and Name wrappers exist on the model. Both values are overwritten even
		/// when the contract holds null, whereas the model-to-contract direction skips empty
		/// wrappers.
		/// </summary>
		public static GetAdminIpsByIdsQueryResultSetModel Transform(GetAdminIpsByIdsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetAdminIpsByIdsQueryResultSetModel();

				model.InternalUID = dc.InternalUID;

				#region Copy  model.IP <= dc.IP

				model.IP.Value = dc.IP;
				model.IP.OriginalValue = model.IP.Value;
				#endregion

				#region Copy  model.Name <= dc.Name

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				#endregion

			}

			return model;
		}
		public static NodeBase<GetAdminIpsByIdsQueryResultSetModelValueNode> Transform(NodeBase<GetAdminIpsByIdsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetAdminIpsByIdsQueryResultSetModelValueNode>();

				// HasMoreChildNodes is replaced by the contract's HasMoreEntities on every
				// non-empty merge, so the last batch merged decides it.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index lets each incoming contract find its existing model in one lookup
				// instead of scanning the children.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (AlneDex.Services.Community.Contracts.Users.GetAdminIpsByIdsQueryResultSetDataContract dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new GetAdminIpsByIdsQueryResultSetModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						var model = Transform(models[dc.InternalUID], dc);
					}

				}
			}
			return list;
		}

		#endregion


		/// <summary>
		/// Returns null for a null model. Copies InternalUID, and copies LanguageCode only when its
		/// wrapper is non-null and holds a value.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract Transform(GetUserLanguageQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract output = null;

			if (model != null)
			{
				output = new AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract();

				if (model != null)
					output.InternalUID = model.InternalUID;

				#region Copy  output.LanguageCode <= model.LanguageCode

				if (model.LanguageCode != null && model.LanguageCode.HasValue)
					output.LanguageCode = model.LanguageCode.Value;
				#endregion

			}

			return output;
		}
		/// <summary>
		/// Returns null for a null or childless node; otherwise builds one contract per child, in
		/// ChildNodes order, through the overload above.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract> Transform(NodeBase<GetUserLanguageQueryResultSetModelValueNode> models)
		{
			CustomListDataContract < AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract > output = null;
			if (models != null && models.HasChildNodes)
			{
				output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract>();
				output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract>();
				foreach (GetUserLanguageQueryResultSetModelValueNode modelItem in models.ChildNodes)
				{
					output.Items.Add(Transform(modelItem.Value));
				}
			}
			return output;
		}


		#region Data Contract to Model Convert

		/// <summary>
		/// Fills the given model or creates one. InternalUID and LanguageCode are overwritten from
		/// the contract, and LanguageCode's OriginalValue is set equal to the new Value.
		/// </summary>
		public static GetUserLanguageQueryResultSetModel Transform(GetUserLanguageQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetUserLanguageQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetUserLanguageQueryResultSetModel();

				model.InternalUID = dc.InternalUID;

				#region Copy  model.LanguageCode <= dc.LanguageCode

				// Assumes the model's LanguageCode wrapper already exists.
				model.LanguageCode.Value = dc.LanguageCode;
				model.LanguageCode.OriginalValue = model.LanguageCode.Value;
				#endregion

			}

			return model;
		}

		#endregion

	}
}
