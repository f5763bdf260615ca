/*
 * Converts between MVC view models and service data contracts for three kinds of query result row,
 * in both directions. Model-to-contract methods copy only those wrapped fields whose wrapper
 * exists and reports a value. Contract-to-model methods set each wrapper's Value and then its
 * OriginalValue to the same value, so a freshly loaded model starts with both equal. The list
 * overloads either walk a NodeBase tree's child nodes into a CustomListDataContract, or merge a
 * contract list back into a tree matched by InternalUID, updating known rows in place and
 * appending new ones.
 */
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		#region PasswordPolicySearchQueryResultSetDataContract
		/// <summary>
		/// A null model yields a null contract; any field whose wrapper is null or has no value
		/// keeps the contract's default.
		/// </summary>
		public static PasswordPolicySearchQueryResultSetDataContract Transform(PasswordPolicySearchQueryResultSetModel model)
		{
			PasswordPolicySearchQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new PasswordPolicySearchQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				// The wrapper's Value itself has a Value, and that inner value is what the
				// contract's Id receives; State below is read the same way.
				if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
				if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
				if (model.Portals != null && model.Portals.HasValue) dc.Portals = model.Portals.Value;
				if (model.Marketplaces != null && model.Marketplaces.HasValue) dc.Marketplaces = model.Marketplaces.Value;
				if (model.Companies != null && model.Companies.HasValue) dc.Companies = model.Companies.Value;
				if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no children. Items
		/// keep child order, and a child whose Value is null adds a null entry, because the
		/// single-model Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<PasswordPolicySearchQueryResultSetDataContract> Transform(NodeBase<PasswordPolicySearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<PasswordPolicySearchQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PasswordPolicySearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<PasswordPolicySearchQueryResultSetDataContract>();
				foreach (PasswordPolicySearchQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// A null contract returns the passed model untouched, which may itself be null; otherwise
		/// a new model is created when none is given, and every field is overwritten.
		/// </summary>
		public static PasswordPolicySearchQueryResultSetModel Transform(PasswordPolicySearchQueryResultSetModel model, PasswordPolicySearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new PasswordPolicySearchQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Value must be assigned before this line so OriginalValue picks up the new value
				// rather than the previous one.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Portals.Value = dc.Portals;
				model.Portals.OriginalValue = model.Portals.Value;
				model.Marketplaces.Value = dc.Marketplaces;
				model.Marketplaces.OriginalValue = model.Marketplaces.Value;
				model.Companies.Value = dc.Companies;
				model.Companies.OriginalValue = model.Companies.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into the tree. When dcs is null or empty, the list is
		/// returned as given, possibly null, and HasMoreChildNodes is left unchanged.
		/// </summary>
		public static NodeBase<PasswordPolicySearchQueryResultSetModelValueNode> Transform(NodeBase<PasswordPolicySearchQueryResultSetModelValueNode> list, CustomListDataContract<PasswordPolicySearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<PasswordPolicySearchQueryResultSetModelValueNode>();
				// Carries the service's paging flag onto the tree so the view can tell that more
				// rows exist.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID; ToDictionary throws if two
				// existing children already share one.
				Dictionary<Guid, PasswordPolicySearchQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (PasswordPolicySearchQueryResultSetDataContract dc in dcs.Items)
				{
					// A contract whose InternalUID is unknown becomes a new child node. Adding it
					// to the map means a repeat of that UID later in the same batch updates this
					// node instead of appending a second one. Example: if the tree holds B and the
					// batch is A, B, A, then A is appended, B is refreshed, and the second A
					// overwrites the first A's fields, leaving the children as B, A.
					if (!map.ContainsKey(dc.InternalUID))
					{
						PasswordPolicySearchQueryResultSetModel model = Transform((PasswordPolicySearchQueryResultSetModel)null, dc);
						list.AddChildNode(new PasswordPolicySearchQueryResultSetModelValueNode(model));
						map.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is mutated in place, so the returned reference can be
						// ignored; its node stays where it was in the tree.
						Transform(map[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

		#region RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract
		/// <summary>
		/// Same null and has-value rules as the password policy conversion; a null model gives a
		/// null contract.
		/// </summary>
		public static RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract Transform(RENVITECGetUserCompaniesByUserCodeQueryResultSetModel model)
		{
			RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.CompanyId != null && model.CompanyId.HasValue) dc.CompanyId = model.CompanyId.Value.Value;
				if (model.CompanyCode != null && model.CompanyCode.HasValue) dc.CompanyCode = model.CompanyCode.Value;
				if (model.CompanyName != null && model.CompanyName.HasValue) dc.CompanyName = model.CompanyName.Value;
				// IsBuyer and IsSupplier are unwrapped twice like CompanyId, so the contract gets
				// the plain inner values.
				if (model.IsBuyer != null && model.IsBuyer.HasValue) dc.IsBuyer = model.IsBuyer.Value.Value;
				if (model.IsSupplier != null && model.IsSupplier.HasValue) dc.IsSupplier = model.IsSupplier.Value.Value;
			}
			return dc;
		}

		/// <summary>
		/// Null or childless trees give a null result, not an empty list; each child's model is
		/// converted in order.
		/// </summary>
		public static CustomListDataContract<RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract> Transform(NodeBase<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract>();
				foreach (RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// With a null contract the model comes back unchanged; otherwise every field and its
		/// OriginalValue is overwritten from the contract.
		/// </summary>
		public static RENVITECGetUserCompaniesByUserCodeQueryResultSetModel Transform(RENVITECGetUserCompaniesByUserCodeQueryResultSetModel model, RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new RENVITECGetUserCompaniesByUserCodeQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.CompanyId.Value = dc.CompanyId;
				model.CompanyId.OriginalValue = model.CompanyId.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CompanyName.Value = dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				model.IsBuyer.Value = dc.IsBuyer;
				model.IsBuyer.OriginalValue = model.IsBuyer.Value;
				model.IsSupplier.Value = dc.IsSupplier;
				model.IsSupplier.OriginalValue = model.IsSupplier.Value;
			}
			return model;
		}

		/// <summary>
		/// Follows the same merge rules as the password policy tree: it is keyed by InternalUID,
		/// existing rows are updated in place, new rows are appended, and duplicates within one
		/// batch collapse onto a single node.
		/// </summary>
		public static NodeBase<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Throws if existing children already share an InternalUID.
				Dictionary<Guid, RENVITECGetUserCompaniesByUserCodeQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (RENVITECGetUserCompaniesByUserCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!map.ContainsKey(dc.InternalUID))
					{
						RENVITECGetUserCompaniesByUserCodeQueryResultSetModel model = Transform((RENVITECGetUserCompaniesByUserCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode(model));
						map.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(map[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion

		#region RENVITECIsUserInCompanyQueryResultSetDataContract
		/// <summary>
		/// Only InternalUID and UserCode are carried; UserCode is copied only when its wrapper
		/// exists and has a value.
		/// </summary>
		public static RENVITECIsUserInCompanyQueryResultSetDataContract Transform(RENVITECIsUserInCompanyQueryResultSetModel model)
		{
			RENVITECIsUserInCompanyQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new RENVITECIsUserInCompanyQueryResultSetDataContract();
				if (model != null) dc.InternalUID = model.InternalUID;
				if (model.UserCode != null && model.UserCode.HasValue) dc.UserCode = model.UserCode.Value;
			}
			return dc;
		}

		/// <summary>
		/// Returns null for a null or childless tree; otherwise each child's model is converted in
		/// order, with null models giving null entries.
		/// </summary>
		public static CustomListDataContract<RENVITECIsUserInCompanyQueryResultSetDataContract> Transform(NodeBase<RENVITECIsUserInCompanyQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<RENVITECIsUserInCompanyQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<RENVITECIsUserInCompanyQueryResultSetDataContract>();
				dcs.Items = new CustomList<RENVITECIsUserInCompanyQueryResultSetDataContract>();
				foreach (RENVITECIsUserInCompanyQueryResultSetModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// A null contract leaves the model as passed; otherwise UserCode's Value and OriginalValue
		/// are both set from the contract.
		/// </summary>
		public static RENVITECIsUserInCompanyQueryResultSetModel Transform(RENVITECIsUserInCompanyQueryResultSetModel model, RENVITECIsUserInCompanyQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new RENVITECIsUserInCompanyQueryResultSetModel();
				model.InternalUID = dc.InternalUID;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
			}
			return model;
		}
		#endregion
	}
}
