/*
 * Converts user-access and blocking-policy query parameters between MVC models and service data
 * contracts, in both directions. The model-to-contract overloads return null for a null model and
 * copy only wrappers that are non-null and have a value. Their list forms turn each child node of
 * a tree node into one contract entry. The contract-to-model overloads fill a given model or
 * create one, and set each copied field's OriginalValue to the value just loaded. The list merge
 * overloads match existing nodes by InternalUID, so a repeated contract updates its model instead
 * of adding another node.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using System.Linq;

	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Services.Community.Contracts.Users;

	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// A null dc returns the model as passed, which may be null. Fields that are null or have
		/// no value in dc leave the model's current values in place, so a partial contract only
		/// overwrites what it carries.
		/// </summary>
		public static UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel Transform(UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel model, UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				// Value and OriginalValue are set to the same value here, so the two agree right
				// after the copy.
				if (dc.UserCode != null) { model.UserCode.Value = dc.UserCode; model.UserCode.OriginalValue = model.UserCode.Value; }
				if (dc.CompanyCode != null) { model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value; }
				if (dc.StartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx.Value; model.StartIdx.OriginalValue = model.StartIdx.Value; }
				if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx.Value; model.EndIdx.OriginalValue = model.EndIdx.Value; }
				if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam.Value; model.OrderParam.OriginalValue = model.OrderParam.Value; }
				if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = dc.GetAuditFields.Value; model.GetAuditFields.OriginalValue = model.GetAuditFields.Value; }

			}

			return model;
		}

		public static NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract> dcs)
		{
			// A null or empty dcs returns list as passed, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The existing nodes must each have a non-null Value and distinct InternalUID
				// values, because ToDictionary throws on a duplicate key.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract dc in dcs.Items)
				{
					// Example: items with UIDs A, B, A give two nodes. The second A is found in
					// dict and is merged into the first A's model.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersModelValueNode(model));
						// Recording the new model here is what lets a later item with the same
						// InternalUID in this batch merge into it.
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
		/// InternalUID is copied whenever the model is non-null. Other fields stay at the
		/// contract's defaults unless their wrapper has a value.
		/// </summary>
		public static UserAccessGetByUserIdQueryParametersDataContract Transform(UserAccessGetByUserIdQueryParametersModel model)
		{
			UserAccessGetByUserIdQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new UserAccessGetByUserIdQueryParametersDataContract();

				if (model != null) { dc.InternalUID = model.InternalUID; }
				// UserId and OrderParam are unwrapped one more level with Value.Value, while
				// StartIdx, EndIdx and GetAuditFields assign the wrapper's Value directly.
				if (model.UserId != null && model.UserId.HasValue) { dc.UserId = model.UserId.Value.Value; }
				if (model.StartIdx != null && model.StartIdx.HasValue) { dc.StartIdx = model.StartIdx.Value; }
				if (model.EndIdx != null && model.EndIdx.HasValue) { dc.EndIdx = model.EndIdx.Value; }
				if (model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = model.OrderParam.Value.Value; }
				if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { dc.GetAuditFields = model.GetAuditFields.Value; }
			}

			return dc;
		}

		/// <summary>
		/// This returns null, not an empty list, when models is null or has no child nodes. Entries
		/// keep the child-node order.
		/// </summary>
		public static CustomListDataContract<UserAccessGetByUserIdQueryParametersDataContract> Transform(NodeBase<UserAccessGetByUserIdQueryParametersModelValueNode> models)
		{
			CustomListDataContract<UserAccessGetByUserIdQueryParametersDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserAccessGetByUserIdQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAccessGetByUserIdQueryParametersDataContract>();

				foreach (var node in models.ChildNodes)
				{
					// A child node whose Value is null adds a null entry, since the single-model
					// overload returns null for it.
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		public static UserAccessGetByUserIdQueryParametersModel Transform(UserAccessGetByUserIdQueryParametersModel model, UserAccessGetByUserIdQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserAccessGetByUserIdQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				// Unlike the other fields, UserId is copied without a check, so the model's UserId
				// always takes dc's value.
				model.UserId.Value = dc.UserId; model.UserId.OriginalValue = model.UserId.Value;
				if (dc.StartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx.Value; model.StartIdx.OriginalValue = model.StartIdx.Value; }
				if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx.Value; model.EndIdx.OriginalValue = model.EndIdx.Value; }
				if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam.Value; model.OrderParam.OriginalValue = model.OrderParam.Value; }
				if (dc.GetAuditFields.HasValue) { model.GetAuditFields.Value = dc.GetAuditFields.Value; model.GetAuditFields.OriginalValue = model.GetAuditFields.Value; }

			}

			return model;
		}

		public static NodeBase<UserAccessGetByUserIdQueryParametersModelValueNode> Transform(NodeBase<UserAccessGetByUserIdQueryParametersModelValueNode> list, CustomListDataContract<UserAccessGetByUserIdQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserAccessGetByUserIdQueryParametersModelValueNode>();
				}

				// The merge works as in the overload above: existing nodes are keyed by
				// InternalUID, unknown contracts become new nodes, and known ones update their
				// model in place.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (UserAccessGetByUserIdQueryParametersDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new UserAccessGetByUserIdQueryParametersModelValueNode(model));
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


		public static GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract Transform(GetBlockingPolicyByCodeInMarketplaceQueryParametersModel model)
		{
			GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract();

				if (model != null) { dc.InternalUID = model.InternalUID; }
				// The code values are flattened with ToValueList into a StringListDataRecord.
				// Codes without a value leave dc.Codes unset.
				if (model.Codes != null && model.Codes.HasValue) { dc.Codes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.Codes.ToValueList()); }
			}

			return dc;
		}

		/// <summary>
		/// The result is null when models is null or has no child nodes. Otherwise there is one
		/// entry per child, in order.
		/// </summary>
		public static CustomListDataContract<GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract>();

				foreach (var node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		public static GetBlockingPolicyByCodeInMarketplaceQueryParametersModel Transform(GetBlockingPolicyByCodeInMarketplaceQueryParametersModel model, GetBlockingPolicyByCodeInMarketplaceQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetBlockingPolicyByCodeInMarketplaceQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				// A null or empty Codes list in dc leaves the model's existing Codes untouched
				// rather than clearing them.
				if (dc.Codes != null && dc.Codes.Count > 0)
				{
					model.Codes.Value = new NodeBase<StringValueNode>();
					// OriginalValue is assigned before any strings are added. Because NodeBase is
					// a reference type, it refers to the same node as Value and sees the added
					// children.
					model.Codes.OriginalValue = model.Codes.Value;

					// Codes are added in the contract's order, one StringValueNode per string.
					foreach (String str in dc.Codes)
					{
						model.Codes.Value.AddChildNode(new StringValueNode(str));
					}
				}
			}

			return model;
		}

	}
}
