/*
 * Maps ListToMigration view models to create and update data contracts, and fills models back from
 * returned data contracts, each for a single item and for a tree-node list. Going out, InternalUID
 * is always copied, and each wrapped field is copied only when its wrapper exists and holds a
 * value; the update form also carries VersionNumber. Coming in, each copied value is also stored
 * as the field's OriginalValue, and audit data is then filled by ModelAdapterHelper. The list form
 * merges contracts into existing nodes by InternalUID rather than rebuilding the list.
 */
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		#region ListToMigration adapter methods

		/// <summary>
		/// Returns null for a null model. Any field whose wrapper is null or empty keeps the
		/// contract's default value, so callers cannot tell an unset field from one set to that
		/// default. MainUser and Id are read one level deeper than the other fields.
		/// </summary>
		public static ListToMigrationCreateDataContract TransformToCreate(ListToMigrationModel model)
		{
			ListToMigrationCreateDataContract ret = null;
			if (model != null)
			{
				ret = new ListToMigrationCreateDataContract();
				ret.InternalUID = model.InternalUID;
				// The null-conditional with == true skips the field both when the wrapper itself
				// is null and when it has no value.
				if (model.UserGUID?.HasValue == true)
				{
					ret.UserGUID = model.UserGUID.Value;
				}
				if (model.EntRegGUID?.HasValue == true)
				{
					ret.EntRegGUID = model.EntRegGUID.Value;
				}
				if (model.RoleId?.HasValue == true)
				{
					ret.RoleId = model.RoleId.Value;
				}
				if (model.ProductId?.HasValue == true)
				{
					ret.ProductId = model.ProductId.Value;
				}
				if (model.Role?.HasValue == true)
				{
					ret.Role = model.Role.Value;
				}
				if (model.CompanyId?.HasValue == true)
				{
					ret.CompanyId = model.CompanyId.Value;
				}
				if (model.Service?.HasValue == true)
				{
					ret.Service = model.Service.Value;
				}
				if (model.MainUser?.HasValue == true)
				{
					ret.MainUser = model.MainUser.Value.Value;
				}
				if (model.Id?.HasValue == true)
				{
					ret.Id = model.Id.Value.Value;
				}
				if (model.CompanyListToMigrationId?.HasValue == true)
				{
					ret.CompanyListToMigrationId = model.CompanyListToMigrationId.Value;
				}
				if (model.UserListToMigrationId?.HasValue == true)
				{
					ret.UserListToMigrationId = model.UserListToMigrationId.Value;
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Each child is
		/// mapped in order, and a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<ListToMigrationCreateDataContract> TransformToCreate(NodeBase<ListToMigrationModelValueNode> models)
		{
			CustomListDataContract<ListToMigrationCreateDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<ListToMigrationCreateDataContract>();
				ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ListToMigrationCreateDataContract>();

				foreach (ListToMigrationModelValueNode node in models.ChildNodes)
				{
					ret.Items.Add(UsersModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return ret;
		}

		/// <summary>
		/// Same mapping as TransformToCreate, plus VersionNumber, which is the only field this
		/// method adds.
		/// </summary>
		public static ListToMigrationUpdateDataContract TransformToUpdate(ListToMigrationModel model)
		{
			ListToMigrationUpdateDataContract ret = null;
			if (model != null)
			{
				ret = new ListToMigrationUpdateDataContract();
				ret.InternalUID = model.InternalUID;
				if (model.UserGUID?.HasValue == true)
				{
					ret.UserGUID = model.UserGUID.Value;
				}
				if (model.EntRegGUID?.HasValue == true)
				{
					ret.EntRegGUID = model.EntRegGUID.Value;
				}
				if (model.RoleId?.HasValue == true)
				{
					ret.RoleId = model.RoleId.Value;
				}
				if (model.ProductId?.HasValue == true)
				{
					ret.ProductId = model.ProductId.Value;
				}
				if (model.Role?.HasValue == true)
				{
					ret.Role = model.Role.Value;
				}
				if (model.CompanyId?.HasValue == true)
				{
					ret.CompanyId = model.CompanyId.Value;
				}
				if (model.Service?.HasValue == true)
				{
					ret.Service = model.Service.Value;
				}
				if (model.MainUser?.HasValue == true)
				{
					ret.MainUser = model.MainUser.Value.Value;
				}
				if (model.Id?.HasValue == true)
				{
					ret.Id = model.Id.Value.Value;
				}
				if (model.CompanyListToMigrationId?.HasValue == true)
				{
					ret.CompanyListToMigrationId = model.CompanyListToMigrationId.Value;
				}
				if (model.UserListToMigrationId?.HasValue == true)
				{
					ret.UserListToMigrationId = model.UserListToMigrationId.Value;
				}
				if (model.VersionNumber?.HasValue == true)
				{
					ret.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return ret;
		}

		/// <summary>
		/// Same null and empty rules as the create list form, mapping each child through
		/// TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<ListToMigrationUpdateDataContract> TransformToUpdate(NodeBase<ListToMigrationModelValueNode> models)
		{
			CustomListDataContract<ListToMigrationUpdateDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<ListToMigrationUpdateDataContract>();
				ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ListToMigrationUpdateDataContract>();

				foreach (ListToMigrationModelValueNode node in models.ChildNodes)
				{
					ret.Items.Add(UsersModelsAdapter.TransformToUpdate(node.Value));
				}
			}
			return ret;
		}

		/// <summary>
		/// With a null dc the given model is returned untouched, even if it is null. Otherwise a
		/// missing model is created, and the contract's values are written into it.
		/// </summary>
		public static ListToMigrationModel Transform(ListToMigrationModel model, ListToMigrationDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new ListToMigrationModel();
				}
				model.InternalUID = dc.InternalUID;
				// Id is overwritten every time, with no null check.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				// A null contract value leaves the model's existing Value and OriginalValue as
				// they were, so a partial contract does not erase loaded data.
				if (dc.UserGUID != null)
				{
					model.UserGUID.Value = dc.UserGUID;
					model.UserGUID.OriginalValue = model.UserGUID.Value;
				}

				if (dc.EntRegGUID != null)
				{
					model.EntRegGUID.Value = dc.EntRegGUID;
					model.EntRegGUID.OriginalValue = model.EntRegGUID.Value;
				}

				int? roleId1 = dc.RoleId;
				if (roleId1 != null)
				{
					model.RoleId.Value = dc.RoleId;
					model.RoleId.OriginalValue = model.RoleId.Value;
				}

				if (dc.ProductId != null)
				{
					model.ProductId.Value = dc.ProductId;
					model.ProductId.OriginalValue = model.ProductId.Value;
				}

				if (dc.Role != null)
				{
					model.Role.Value = dc.Role;
					model.Role.OriginalValue = model.Role.Value;
				}

				if (dc.CompanyId != null)
				{
					model.CompanyId.Value = dc.CompanyId;
					model.CompanyId.OriginalValue = model.CompanyId.Value;
				}

				if (dc.Service != null)
				{
					model.Service.Value = dc.Service;
					model.Service.OriginalValue = model.Service.Value;
				}

				// MainUser, like Id, is copied without a null check, unlike the optional fields
				// around it.
				model.MainUser.Value = dc.MainUser;
				model.MainUser.OriginalValue = model.MainUser.Value;
				long? nullable = dc.CompanyListToMigrationId;
				if (nullable != null)
				{
					model.CompanyListToMigrationId.Value = dc.CompanyListToMigrationId;
					model.CompanyListToMigrationId.OriginalValue = model.CompanyListToMigrationId.Value;
				}

				nullable = dc.UserListToMigrationId;
				if (nullable != null)
				{
					model.UserListToMigrationId.Value = dc.UserListToMigrationId;
					model.UserListToMigrationId.OriginalValue = model.UserListToMigrationId.Value;
				}

				// Runs last, after all field values are in place.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// When dcs is null or empty, the list is returned unchanged, or null if none was given, so
		/// an empty result never clears existing nodes.
		/// </summary>
		public static NodeBase<ListToMigrationModelValueNode> Transform(NodeBase<ListToMigrationModelValueNode> list, CustomListDataContract<ListToMigrationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<ListToMigrationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing nodes by InternalUID. ToDictionary throws if two existing
				// nodes share an InternalUID.
				Dictionary<Guid, ListToMigrationModel> modelsByGuids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (ListToMigrationDataContract dc in dcs.Items)
				{
					// Example: if the list holds A and dcs holds A then B, A is refreshed in place
					// and B is appended as a new node.
					if (!modelsByGuids.ContainsKey(dc.InternalUID))
					{
						ListToMigrationModel model = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new ListToMigrationModelValueNode(model));
						// Indexing the new model means a later contract with the same InternalUID
						// updates it instead of appending a duplicate.
						modelsByGuids.Add(dc.InternalUID, model);
					}
					else
					{
						UsersModelsAdapter.Transform(modelsByGuids[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
