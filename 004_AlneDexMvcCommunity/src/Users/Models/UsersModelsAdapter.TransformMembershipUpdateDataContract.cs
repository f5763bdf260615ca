/*
 * Maps membership update contracts and admin IP search parameter contracts between service-layer
 * and MVC model objects. The contract-to-model overloads copy each non-null contract field into
 * the model's matching property, setting Value and OriginalValue to the same value. The
 * model-to-contract overloads copy only model properties that hold a value. The list overloads
 * merge a contract page into an existing node tree keyed by InternalUID: they update matching
 * models in place and append nodes for new ones.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using AlneDex.Services.Community.Contracts.Users;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>Adapter class to map data from service layer to mvc model layer.</summary>
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Returns the passed model, which may be null, untouched when dc is null. Otherwise it
		/// fills the given model or a new one. Null contract fields leave the model's existing
		/// values as they were, while InternalUID and VersionNumber are always overwritten.
		/// </summary>
		public static MembershipModel Transform(MembershipModel model, MembershipUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MembershipModel();
				}

				model.InternalUID = dc.InternalUID;
				if (dc.Id != null)
				{
					model.Id.Value = dc.Id;
					// Current and original values are made equal, so the freshly loaded value is
					// its own baseline.
					model.Id.OriginalValue = model.Id.Value;
				}

				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}

				if (dc.AdministrativeUser != null)
				{
					model.AdministrativeUser.Value = dc.AdministrativeUser;
					model.AdministrativeUser.OriginalValue = model.AdministrativeUser.Value;
				}

				if (dc.CAT != null)
				{
					model.CAT.Value = dc.CAT;
					model.CAT.OriginalValue = model.CAT.Value;
				}

				if (dc.PortalsIds != null)
				{
					model.PortalsIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
					model.PortalsIds.OriginalValue = model.PortalsIds.Value;
					// Only the three id collections are also marked as saved after being replaced.
					model.PortalsIds.MarkAsSaved();
				}

				if (dc.MarketplacesIds != null)
				{
					model.MarketplacesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.MarketplacesIds);
					model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
					model.MarketplacesIds.MarkAsSaved();
				}

				if (dc.CompaniesIds != null)
				{
					model.CompaniesIds.Value = Fenlalio.CommonLibrary.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.CompaniesIds);
					model.CompaniesIds.OriginalValue = model.CompaniesIds.Value;
					model.CompaniesIds.MarkAsSaved();
				}

				// CompanyId and UserId are nullable value types, so they are checked with HasValue
				// rather than against null.
				if (dc.CompanyId.HasValue)
				{
					model.CompanyId.Value = dc.CompanyId;
					model.CompanyId.OriginalValue = model.CompanyId.Value;
				}

				if (dc.UserId.HasValue)
				{
					model.UserId.Value = dc.UserId;
					model.UserId.OriginalValue = model.UserId.Value;
				}

				// VersionNumber is copied unconditionally, even when the contract carries its
				// default value.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as passed, which may be null. The list is created only
		/// when there is something to add.
		/// </summary>
		public static NodeBase<MembershipModelValueNode> Transform(NodeBase<MembershipModelValueNode> list, CustomListDataContract<MembershipUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MembershipModelValueNode>();
				}

				// Each call overwrites the flag with the latest page's value instead of combining
				// pages.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The existing list must not hold two models with the same InternalUID, because
				// ToDictionary throws on a duplicate key.
				Dictionary<Guid, MembershipModel> keyValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				MembershipModel model = null;
				foreach (var dc in dcs.Items)
				{
					if (!keyValues.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new MembershipModelValueNode(model));
						// Registering the new model means a repeated UID later in the same batch
						// updates this node. For UIDs A, B, A, two nodes result, and A's node ends
						// with the third item's non-null fields.
						keyValues.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(keyValues[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Returns null for a null model. Properties without a value leave the contract's defaults
		/// in place.
		/// </summary>
		public static AdminIpsSearchQueryParametersDataContract Transform(AdminIpsSearchQueryParametersModel model)
		{
			AdminIpsSearchQueryParametersDataContract dc = null;

			if (model != null)
			{
				dc = new AdminIpsSearchQueryParametersDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }

				if (model.IP != null && model.IP.HasValue)
				{
					dc.IP = model.IP.Value;
				}

				if (model.StartIdx != null && model.StartIdx.HasValue)
				{
					dc.StartIdx = model.StartIdx.Value;
				}

				if (model.EndIdx != null && model.EndIdx.HasValue)
				{
					dc.EndIdx = model.EndIdx.Value;
				}

				if (model.OrderParam != null && model.OrderParam.HasValue)
				{
					// An explicit cast converts the model's order value to the contract's order
					// type.
					dc.OrderParam = (AdminIpsSearchOrderParamDataContract)model.OrderParam.Value;
				}

				if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
				{
					dc.AllWords2Search = model.AllWords2Search.Value;
				}
			}

			return dc;
		}

		/// <summary>
		/// Yields null rather than an empty contract list when there are no child nodes. Item order
		/// follows the child node order.
		/// </summary>
		public static CustomListDataContract<AdminIpsSearchQueryParametersDataContract> Transform(NodeBase<AdminIpsSearchQueryParametersModelValueNode> models)
		{
			CustomListDataContract<AdminIpsSearchQueryParametersDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AdminIpsSearchQueryParametersDataContract>();
				dcs.Items = new CustomList<AdminIpsSearchQueryParametersDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Follows the membership pattern, but there is no version field, so only InternalUID is
		/// copied unconditionally.
		/// </summary>
		public static AdminIpsSearchQueryParametersModel Transform(AdminIpsSearchQueryParametersModel model, AdminIpsSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AdminIpsSearchQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;
				if (dc.IP != null)
				{
					model.IP.Value = dc.IP;
					model.IP.OriginalValue = model.IP.Value;
				}

				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}

				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}

				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}

				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Merges by InternalUID exactly like the membership list overload, with the same
		/// duplicate-key precondition on the existing list.
		/// </summary>
		public static NodeBase<AdminIpsSearchQueryParametersModelValueNode> Transform(NodeBase<AdminIpsSearchQueryParametersModelValueNode> list, CustomListDataContract<AdminIpsSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AdminIpsSearchQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, AdminIpsSearchQueryParametersModel> keyValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				AdminIpsSearchQueryParametersModel model = null;
				foreach (var dc in dcs.Items)
				{
					if (!keyValues.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new AdminIpsSearchQueryParametersModelValueNode(model));
						keyValues.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(keyValues[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
