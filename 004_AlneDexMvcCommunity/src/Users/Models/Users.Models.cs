/*
 * Converts user-related data between service data contracts and MVC models for four shapes: the
 * responsable-user result, the users-contact query parameters, admin IP results and user access
 * results. Single-object overloads build a contract from a model, or fill a model from a contract.
 * Collection overloads map a model tree to a contract list, or merge a contract list into a model
 * tree keyed by InternalUID. For the responsable-user result, only the contract-to-model direction
 * exists. Each list overload calls the single-object overload of the same shape for every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
		
		/// <summary>
		/// Fills the given model from the contract, or a new one when model is null. A null dc
		/// returns the passed model unchanged, which may itself be null.
		/// </summary>
		public static GetResponsableUserInfoByCompanyCodeQueryResultSetModel Transform(GetResponsableUserInfoByCompanyCodeQueryResultSetModel model, GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetResponsableUserInfoByCompanyCodeQueryResultSetModel();
						// InternalUID is the key the list merge uses to find this model again on
						// later calls, so it must be copied before the node is stored.
						model.InternalUID = dc.InternalUID;
				model.UserDisplayName.Value = dc.UserDisplayName;
				// Setting OriginalValue equal to Value marks each field as unchanged right after
				// loading, giving a baseline to compare later edits against.
				model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
				model.UserId.Value = dc.UserId;
				model.UserId.OriginalValue = model.UserId.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.UserEmailAddress.Value = dc.UserEmailAddress;
				model.UserEmailAddress.OriginalValue = model.UserEmailAddress.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Merges a contract batch into an existing tree instead of rebuilding it. Children whose
		/// InternalUID matches an incoming item are updated in place, unmatched items are appended
		/// in batch order, and existing children absent from the batch are kept.
		/// </summary>
		public static NodeBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode>();
                    // The paging flag is only touched when the batch is non-empty, so a null or
                    // empty dcs leaves the tree, including this flag, exactly as passed in (null
                    // stays null).
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the tree's current children; ToDictionary throws if two
				// existing children already share an InternalUID.
				Dictionary<Guid, GetResponsableUserInfoByCompanyCodeQueryResultSetModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetResponsableUserInfoByCompanyCodeQueryResultSetModel model = null;
				foreach (GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode(model));
						// Registering the new model makes a repeated InternalUID later in the same
						// batch update this model. Example: tree holds A and the batch is A, B, B;
						// A is updated, B is added once, and the second B overwrites the first B's
						// values.
						dictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionary[dc.InternalUID], dc);
			}
			return list;
		}
		
		/// <summary>
		/// Builds a contract from a model; a null model yields a null contract. A field whose
		/// wrapper is null or has no value is skipped and keeps the contract's default.
		/// </summary>
		public static GetUsersContactByCompanyCodeQueryParametersDataContract Transform(GetUsersContactByCompanyCodeQueryParametersModel model)
		{
			GetUsersContactByCompanyCodeQueryParametersDataContract dc = null;
			if (model != null)
			{
					dc = new GetUsersContactByCompanyCodeQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.CompanyCode!= null && model.CompanyCode.HasValue)
					dc.CompanyCode = model.CompanyCode.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Items follow
		/// ChildNodes order, and a child whose Value is null adds a null item, since the single
		/// overload returns null for it.
		/// </summary>
		public static CustomListDataContract<GetUsersContactByCompanyCodeQueryParametersDataContract> Transform(NodeBase<GetUsersContactByCompanyCodeQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetUsersContactByCompanyCodeQueryParametersDataContract> list =
				null;
			if (models != null && models.HasChildNodes)
			{
				GetUsersContactByCompanyCodeQueryParametersDataContract dc = null;
				list = new CustomListDataContract<GetUsersContactByCompanyCodeQueryParametersDataContract>();
				list.Items = new CustomList<GetUsersContactByCompanyCodeQueryParametersDataContract>();
				foreach (GetUsersContactByCompanyCodeQueryParametersModelValueNode child in models.ChildNodes)
				{
					dc = Transform(child.Value);
					list.Items.Add(dc);
				}
			}
			return list;
		}
		
		/// <summary>
		/// Same load pattern as the result models: a new model is created when none is given, and
		/// CompanyCode gets matching Value and OriginalValue.
		/// </summary>
		public static GetUsersContactByCompanyCodeQueryParametersModel Transform(GetUsersContactByCompanyCodeQueryParametersModel model, GetUsersContactByCompanyCodeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetUsersContactByCompanyCodeQueryParametersModel();
						model.InternalUID = dc.InternalUID;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Merges incoming parameter contracts into the tree by InternalUID, updating matches and
		/// appending the rest, with the same empty-batch and duplicate behaviour as the other
		/// merges.
		/// </summary>
		public static NodeBase<GetUsersContactByCompanyCodeQueryParametersModelValueNode> Transform(NodeBase<GetUsersContactByCompanyCodeQueryParametersModelValueNode> list, CustomListDataContract<GetUsersContactByCompanyCodeQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetUsersContactByCompanyCodeQueryParametersModelValueNode>();
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GetUsersContactByCompanyCodeQueryParametersModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetUsersContactByCompanyCodeQueryParametersModel model = null;
				foreach (GetUsersContactByCompanyCodeQueryParametersDataContract dc in dcs.Items)
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetUsersContactByCompanyCodeQueryParametersModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionary[dc.InternalUID], dc);
			}
			return list;
		}
		
		/// <summary>
		/// A null model gives a null contract. IP is only copied when its wrapper exists and
		/// reports a value.
		/// </summary>
		public static GetAdminIpsQueryResultSetDataContract Transform(GetAdminIpsQueryResultSetModel model)
		{
			GetAdminIpsQueryResultSetDataContract dc = null;
			if (model != null)
			{
					dc = new GetAdminIpsQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.IP!= null && model.IP.HasValue)
					dc.IP = model.IP.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// Null or childless input gives null; otherwise there is one contract per child, in child
		/// order.
		/// </summary>
		public static CustomListDataContract<GetAdminIpsQueryResultSetDataContract> Transform(NodeBase<GetAdminIpsQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetAdminIpsQueryResultSetDataContract> list =
				null;
			if (models != null && models.HasChildNodes)
			{
				GetAdminIpsQueryResultSetDataContract dc = null;
				list = new CustomListDataContract<GetAdminIpsQueryResultSetDataContract>();
				list.Items = new CustomList<GetAdminIpsQueryResultSetDataContract>();
				foreach (GetAdminIpsQueryResultSetModelValueNode child in models.ChildNodes)
				{
					dc = Transform(child.Value);
					list.Items.Add(dc);
				}
			}
			return list;
		}
		
		/// <summary>
		/// IP's Value and OriginalValue are set together, so a freshly loaded model reads as
		/// unedited.
		/// </summary>
		public static GetAdminIpsQueryResultSetModel Transform(GetAdminIpsQueryResultSetModel model, GetAdminIpsQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetAdminIpsQueryResultSetModel();
						model.InternalUID = dc.InternalUID;
				model.IP.Value = dc.IP;
				model.IP.OriginalValue = model.IP.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Same InternalUID-keyed merge as above, applied to admin IP results.
		/// </summary>
		public static NodeBase<GetAdminIpsQueryResultSetModelValueNode> Transform(NodeBase<GetAdminIpsQueryResultSetModelValueNode> list, CustomListDataContract<GetAdminIpsQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetAdminIpsQueryResultSetModelValueNode>();
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GetAdminIpsQueryResultSetModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetAdminIpsQueryResultSetModel model = null;
				foreach (GetAdminIpsQueryResultSetDataContract dc in dcs.Items)
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetAdminIpsQueryResultSetModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionary[dc.InternalUID], dc);
			}
			return list;
		}
		
		/// <summary>
		/// Each of the four fields is copied only when its wrapper is present and has a value;
		/// otherwise the contract keeps its default.
		/// </summary>
		public static GetUsersAccessByCompanyIdQueryResultSetDataContract Transform(GetUsersAccessByCompanyIdQueryResultSetModel model)
		{
			GetUsersAccessByCompanyIdQueryResultSetDataContract dc = null;
			if (model != null)
			{
					dc = new GetUsersAccessByCompanyIdQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				// Id and HasAccessToAllProcedures are unwrapped twice, reading the inner value out
				// of the wrapper's Value, while CompleteName and Code are taken from Value
				// directly.
				if (model.Id!= null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.CompleteName!= null && model.CompleteName.HasValue)
					dc.CompleteName = model.CompleteName.Value;
				if (model.Code!= null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.HasAccessToAllProcedures!= null && model.HasAccessToAllProcedures.HasValue)
					dc.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value.Value;
			}
			return dc;
		}
		
		/// <summary>
		/// The order of the returned items matches models.ChildNodes. A null or childless tree
		/// returns null, so callers must handle null rather than an empty list.
		/// </summary>
		public static CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract> Transform(NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract> list =
				null;
			if (models != null && models.HasChildNodes)
			{
				GetUsersAccessByCompanyIdQueryResultSetDataContract dc = null;
				list = new CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract>();
				list.Items = new CustomList<GetUsersAccessByCompanyIdQueryResultSetDataContract>();
				foreach (GetUsersAccessByCompanyIdQueryResultSetModelValueNode child in models.ChildNodes)
				{
					dc = Transform(child.Value);
					list.Items.Add(dc);
				}
			}
			return list;
		}
		
		/// <summary>
		/// All four fields get Value and OriginalValue from the contract, so any previous edits on
		/// a reused model are replaced by the incoming values.
		/// </summary>
		public static GetUsersAccessByCompanyIdQueryResultSetModel Transform(GetUsersAccessByCompanyIdQueryResultSetModel model, GetUsersAccessByCompanyIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new GetUsersAccessByCompanyIdQueryResultSetModel();
						model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompleteName.Value = dc.CompleteName;
				model.CompleteName.OriginalValue = model.CompleteName.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
				model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Same merge as the other shapes. HasMoreChildNodes takes the batch's HasMoreEntities, so
		/// after repeated merges it reflects only the most recent non-empty batch.
		/// </summary>
		public static NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode> Transform(NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersAccessByCompanyIdQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<GetUsersAccessByCompanyIdQueryResultSetModelValueNode>();
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, GetUsersAccessByCompanyIdQueryResultSetModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetUsersAccessByCompanyIdQueryResultSetModel model = null;
				// Each incoming item either creates a node or refreshes the one with the same
				// InternalUID, so calling this twice with the same batch leaves the node count
				// unchanged.
				foreach (GetUsersAccessByCompanyIdQueryResultSetDataContract dc in dcs.Items)
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetUsersAccessByCompanyIdQueryResultSetModelValueNode(model));
						dictionary.Add(dc.InternalUID, model);
					}
					else
						Transform(dictionary[dc.InternalUID], dc);
			}
			return list;
		}
    }
}
