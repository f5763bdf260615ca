/*
 * Converts user-link view models to and from the service's read, create and update data contracts,
 * and merges incoming contract lists into tree nodes of models. Model-to-contract methods copy
 * only the fields whose wrapper is present and has a value. Contract-to-model methods set each
 * field's Value and OriginalValue to the same incoming value. The list merges key the existing
 * children by InternalUID, update matching models in place and append new ones, so a page of
 * results can be merged into a list that is already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Merges a page of query results into the given node, creating the node when it is null.
		/// Each item is converted through the single-item Transform overload for this contract
		/// type.
		/// </summary>
		public static NodeBase<RENVITECIsUserInCompanyQueryResultSetModelValueNode> Transform(NodeBase<RENVITECIsUserInCompanyQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECIsUserInCompanyQueryResultSetDataContract> dcs)
		{
			// With a null or empty contract list, the node is returned untouched, and it may still
			// be null. HasMoreChildNodes is also left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<RENVITECIsUserInCompanyQueryResultSetModelValueNode>();
				}

				// The flag comes from the latest page only, so it replaces whatever an earlier
				// merge set.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID, so the node
				// must already hold unique ids.
				Dictionary<Guid, RENVITECIsUserInCompanyQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					// New items are added to the dictionary as well, so a duplicate id later in
					// the same page updates the model just created. The later contract's values
					// win.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new RENVITECIsUserInCompanyQueryResultSetModelValueNode(newItem));
						dict.Add(dc.InternalUID, newItem);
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
		/// The read contract is the only contract built here that also goes through
		/// ModelHelper.FillAuditData. A null model yields a null contract.
		/// </summary>
		public static UserLinkDataContract Transform(UserLinkModel model)
		{
			UserLinkDataContract dc = null;
			if (model != null)
			{
				dc = new UserLinkDataContract();
				// META
				dc.InternalUID = model.InternalUID;
				// A field that is absent or has no value is not assigned, so the contract keeps
				// its default for that field.
				if (model.Alias != null && model.Alias.HasValue)
				{
					dc.Alias = model.Alias.Value;
				}
				if (model.Url != null && model.Url.HasValue)
				{
					dc.Url = model.Url.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id holds a nullable value, so the second .Value unwraps it. This is reached
					// only after HasValue is true.
					dc.Id = model.Id.Value.Value;
				}

				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children.
		/// </summary>
		public static CustomListDataContract<UserLinkDataContract> Transform(NodeBase<UserLinkModelValueNode> models)
		{
			CustomListDataContract<UserLinkDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserLinkDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserLinkDataContract>();

				foreach (var modelNode in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// Transform returns null for it.
					dcs.Items.Add(Transform(modelNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as the read contract, except that audit data is not filled.
		/// </summary>
		public static UserLinkCreateDataContract TransformToCreate(UserLinkModel model)
		{
			UserLinkCreateDataContract dc = null;
			if (model != null)
			{
				dc = new UserLinkCreateDataContract();
				// META
				dc.InternalUID = model.InternalUID;
				if (model.Alias != null && model.Alias.HasValue)
				{
					dc.Alias = model.Alias.Value;
				}
				if (model.Url != null && model.Url.HasValue)
				{
					dc.Url = model.Url.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}
		public static CustomListDataContract<UserLinkCreateDataContract> TransformToCreate(NodeBase<UserLinkModelValueNode> models)
		{
			CustomListDataContract<UserLinkCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserLinkCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserLinkCreateDataContract>();

				foreach (var modelNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(modelNode.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Copies the same fields as the create contract, plus VersionNumber when it has a value.
		/// </summary>
		public static UserLinkUpdateDataContract TransformToUpdate(UserLinkModel model)
		{
			UserLinkUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new UserLinkUpdateDataContract();
				// META
				dc.InternalUID = model.InternalUID;
				if (model.Alias != null && model.Alias.HasValue)
				{
					dc.Alias = model.Alias.Value;
				}
				if (model.Url != null && model.Url.HasValue)
				{
					dc.Url = model.Url.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}
		public static CustomListDataContract<UserLinkUpdateDataContract> TransformToUpdate(NodeBase<UserLinkModelValueNode> models)
		{
			CustomListDataContract<UserLinkUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserLinkUpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserLinkUpdateDataContract>();

				foreach (var modelNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(modelNode.Value));
				}
			}
			return dcs;
		}



		/// <summary>
		/// Refreshes the given model from the contract, or a new one when the model is null. A null
		/// contract returns the model unchanged, and that may be null.
		/// </summary>
		public static UserLinkModel Transform(UserLinkModel model, UserLinkDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserLinkModel();
				}
				// META
				model.InternalUID = dc.InternalUID;
				// The Id, Alias and Url wrappers are used without null checks, so the model must
				// already hold them.
				model.Id.Value = dc.Id;
				// OriginalValue is set equal to Value, so right after loading each field matches
				// the value it started with.
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Url.Value = dc.Url;
				model.Url.OriginalValue = model.Url.Value;

				// Runs after the field copies, and only in the read-contract overload.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Follows the same merge rules as the query-result merge above. For example, existing
		/// children A and B and a page of B and C update B in place, append C, and leave A as it
		/// is.
		/// </summary>
		public static NodeBase<UserLinkModelValueNode> Transform(NodeBase<UserLinkModelValueNode> list, CustomListDataContract<UserLinkDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserLinkModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, UserLinkModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new UserLinkModelValueNode(newItem));
						dict.Add(dc.InternalUID, newItem);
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
		/// Same copy as the read overload, but no audit fields are filled from a create contract.
		/// </summary>
		public static UserLinkModel Transform(UserLinkModel model, UserLinkCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserLinkModel();
				}
				// META
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Url.Value = dc.Url;
				model.Url.OriginalValue = model.Url.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge as for read contracts, with each item converted by the create-contract
		/// overload.
		/// </summary>
		public static NodeBase<UserLinkModelValueNode> Transform(NodeBase<UserLinkModelValueNode> list, CustomListDataContract<UserLinkCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserLinkModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, UserLinkModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new UserLinkModelValueNode(newItem));
						dict.Add(dc.InternalUID, newItem);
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
		/// Also copies VersionNumber, setting its Value and OriginalValue to the contract's value.
		/// </summary>
		public static UserLinkModel Transform(UserLinkModel model, UserLinkUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new UserLinkModel();
				}
				// META
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Alias.Value = dc.Alias;
				model.Alias.OriginalValue = model.Alias.Value;
				model.Url.Value = dc.Url;
				model.Url.OriginalValue = model.Url.Value;

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge rules, with each item converted by the update-contract overload, so
		/// VersionNumber is refreshed on matched models too.
		/// </summary>
		public static NodeBase<UserLinkModelValueNode> Transform(NodeBase<UserLinkModelValueNode> list, CustomListDataContract<UserLinkUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserLinkModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, UserLinkModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new UserLinkModelValueNode(newItem));
						dict.Add(dc.InternalUID, newItem);
					}
					else
					{
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
