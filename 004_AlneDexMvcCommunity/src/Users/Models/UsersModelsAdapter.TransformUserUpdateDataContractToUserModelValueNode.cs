/*
 * Converts between service data contracts and tree-model objects for user updates and three user
 * queries, in both directions. Each query type has four static Transform overloads: model to
 * contract, node list to contract list, contract into a new or given model, and contract list
 * merged into a node list. The merge overloads index the list's existing models by InternalUID.
 * For each contract they either build a new model through the single-contract overload and append
 * a node, or refill the matching model in place. Contract-to-model copies set each field's
 * OriginalValue to the value just loaded.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	using System.Linq;
	using System;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Community.Contracts.Users;
	
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Merges a page of update contracts into a node list of user models, creating the list
		/// when it is null; the per-item work is delegated to the UserModel and
		/// UserUpdateDataContract overload.
		/// </summary>
		public static NodeBase<UserModelValueNode> Transform(NodeBase<UserModelValueNode> list, CustomListDataContract<UserUpdateDataContract> dcs)
		{
			// A null or empty contract list returns the given list untouched, which may still be
			// null, and leaves its HasMoreChildNodes flag as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<UserModelValueNode>();
				}
			
				// The flag is overwritten on every non-empty merge, so it reflects only the most
				// recent contract list.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws ArgumentException if two existing nodes share an
				// InternalUID, and throws NullReferenceException if any node's Value is null.
				Dictionary<Guid, UserModel> alreadyConverted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				UserModel model;
			
				foreach (UserUpdateDataContract dc in dcs.Items)
				{
					// Example: the list holds A and the contracts are A, B, B. A is refilled in
					// place, B is appended once, and the second B refills that new model, so no
					// second B node appears.
					if (!alreadyConverted.ContainsKey(dc.InternalUID))
					{
						model = Transform((UserModel)null, dc);
						list.AddChildNode(new UserModelValueNode(model));
						// Recording the new model here lets a later contract with the same
						// InternalUID in this batch update it instead of adding another node.
						alreadyConverted.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is discarded, so the existing node keeps its model
						// object and only that object's fields change.
						Transform(alreadyConverted[dc.InternalUID], dc);
					}
				}
			
			}
			
			return list;
		}
		
		/// <summary>
		/// Returns null for a null model; otherwise only fields whose wrappers report a value are
		/// copied, leaving the rest at the contract's defaults.
		/// </summary>
		public static GetUserByCodeInMarketplaceQueryParametersDataContract Transform(GetUserByCodeInMarketplaceQueryParametersModel model)
		{
			GetUserByCodeInMarketplaceQueryParametersDataContract dc = null;
			
			if (model != null)
			{
				dc = new GetUserByCodeInMarketplaceQueryParametersDataContract();
				
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
			
				// Codes is flattened with ToValueList into a StringListDataRecord; when the
				// wrapper holds no value, dc.Codes stays unset.
				if (model.Codes != null && model.Codes.HasValue)
				{
					dc.Codes = new StringListDataRecord(model.Codes.ToValueList());
				}
			
			}
			
			return dc;
		 }
		
		/// <summary>
		/// Returns null, not an empty contract list, when the node list is null or has no children;
		/// each child's Value goes through the single-model overload, so a null Value adds a null
		/// item.
		/// </summary>
		public static CustomListDataContract<GetUserByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetUserByCodeInMarketplaceQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetUserByCodeInMarketplaceQueryParametersDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUserByCodeInMarketplaceQueryParametersDataContract>();
				dcs.Items = new CustomList<GetUserByCodeInMarketplaceQueryParametersDataContract>();
				foreach(GetUserByCodeInMarketplaceQueryParametersModelValueNode m in models.ChildNodes)
				{
					dcs.Items.Add(Transform(m.Value));
				}
			}
			
			return dcs;
		}
		
		/// <summary>
		/// When dc is null, the model argument is returned as given, so passing null for both
		/// returns null.
		/// </summary>
		public static GetUserByCodeInMarketplaceQueryParametersModel Transform(GetUserByCodeInMarketplaceQueryParametersModel model, GetUserByCodeInMarketplaceQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetUserByCodeInMarketplaceQueryParametersModel();
				}
			
				model.InternalUID = dc.InternalUID;
			
				// A null or empty Codes list on the contract leaves the model's existing codes
				// unchanged instead of clearing them.
				if (dc.Codes != null && dc.Codes.Count > 0)
				{
					model.Codes.Value = new NodeBase<StringValueNode>();
					// OriginalValue refers to the same node as Value, so the strings added below
					// appear in both.
					model.Codes.OriginalValue = model.Codes.Value;
					foreach (String item in dc.Codes)
					{
						model.Codes.Value.AddChildNode(new StringValueNode(item));
					}
				}
			
			}
			
			return model;
		}
		
		/// <summary>
		/// Same merge as the user-update overload, keyed on InternalUID, with duplicates refilled
		/// in place via the overload above.
		/// </summary>
		public static NodeBase<GetUserByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetUserByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetUserByCodeInMarketplaceQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetUserByCodeInMarketplaceQueryParametersModelValueNode>();
				}
			
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetUserByCodeInMarketplaceQueryParametersModel> alreadyConverted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetUserByCodeInMarketplaceQueryParametersModel model;
			
				foreach (GetUserByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items)
				{
					if (!alreadyConverted.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetUserByCodeInMarketplaceQueryParametersModel)null, dc);
						list.AddChildNode(new GetUserByCodeInMarketplaceQueryParametersModelValueNode(model));
						alreadyConverted.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(alreadyConverted[dc.InternalUID], dc);
					}
				}
			
			}
			
			return list;
		}
		
		/// <summary>
		/// Builds the contract from whichever wrapped fields hold a value; UserId and ContactId are
		/// read through Value.Value, unwrapping the wrapper's inner value.
		/// </summary>
		public static GetUserAndContactByUserCodeQueryResultSetDataContract Transform(GetUserAndContactByUserCodeQueryResultSetModel model)
		{
			GetUserAndContactByUserCodeQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new GetUserAndContactByUserCodeQueryResultSetDataContract();
				
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
			
				if (model.DisplayName != null && model.DisplayName.HasValue)
				{
					dc.DisplayName = model.DisplayName.Value;
				}
			
				if (model.UserId != null && model.UserId.HasValue)
				{
					dc.UserId = model.UserId.Value.Value;
				}
			
				if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
				{
					dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
				}
			
				if (model.ContactId != null && model.ContactId.HasValue)
				{
					dc.ContactId = model.ContactId.Value.Value;
				}
			
			}
			
			return dc;
		 }
		
		/// <summary>
		/// Null or childless input yields null; otherwise one contract per child node, in child
		/// order.
		/// </summary>
		public static CustomListDataContract<GetUserAndContactByUserCodeQueryResultSetDataContract> Transform(NodeBase<GetUserAndContactByUserCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUserAndContactByUserCodeQueryResultSetDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUserAndContactByUserCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetUserAndContactByUserCodeQueryResultSetDataContract>();
				foreach(GetUserAndContactByUserCodeQueryResultSetModelValueNode m in models.ChildNodes)
				{
					dcs.Items.Add(Transform(m.Value));
				}
			}
			
			return dcs;
		}
		
		/// <summary>
		/// Unlike the model-to-contract direction, every field is assigned unconditionally, so
		/// empty contract fields overwrite whatever the model held.
		/// </summary>
		public static GetUserAndContactByUserCodeQueryResultSetModel Transform(GetUserAndContactByUserCodeQueryResultSetModel model, GetUserAndContactByUserCodeQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetUserAndContactByUserCodeQueryResultSetModel();
				}
			
				model.InternalUID = dc.InternalUID;
				// Setting OriginalValue right after Value makes the loaded data the baseline for
				// each field.
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				model.UserId.Value = dc.UserId;
				model.UserId.OriginalValue = model.UserId.Value;
				model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
				model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
				model.ContactId.Value = dc.ContactId;
				model.ContactId.OriginalValue = model.ContactId.Value;
			
			}
			
			return model;
		}
		
		/// <summary>
		/// Merge by InternalUID with the same create-or-refill rule and HasMoreChildNodes copy as
		/// the other list overloads.
		/// </summary>
		public static NodeBase<GetUserAndContactByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserAndContactByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUserAndContactByUserCodeQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetUserAndContactByUserCodeQueryResultSetModelValueNode>();
				}
			
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetUserAndContactByUserCodeQueryResultSetModel> alreadyConverted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetUserAndContactByUserCodeQueryResultSetModel model;
			
				foreach (GetUserAndContactByUserCodeQueryResultSetDataContract dc in dcs.Items)
				{
					if (!alreadyConverted.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetUserAndContactByUserCodeQueryResultSetModel)null, dc);
						list.AddChildNode(new GetUserAndContactByUserCodeQueryResultSetModelValueNode(model));
						alreadyConverted.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(alreadyConverted[dc.InternalUID], dc);
					}
				}
			
			}
			
			return list;
		}
		
		/// <summary>
		/// Copies Code, OldId and Id only when their wrappers hold values; Id is unwrapped twice,
		/// like UserId above.
		/// </summary>
		public static GetAllUsersWithOldIdQueryResultSetDataContract Transform(GetAllUsersWithOldIdQueryResultSetModel model)
		{
			GetAllUsersWithOldIdQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new GetAllUsersWithOldIdQueryResultSetDataContract();
				
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
			
				if (model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
			
				if (model.OldId != null && model.OldId.HasValue)
				{
					dc.OldId = model.OldId.Value;
				}
			
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			
			}
			
			return dc;
		 }
		
		/// <summary>
		/// Null or childless input yields null rather than an empty contract list.
		/// </summary>
		public static CustomListDataContract<GetAllUsersWithOldIdQueryResultSetDataContract> Transform(NodeBase<GetAllUsersWithOldIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetAllUsersWithOldIdQueryResultSetDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetAllUsersWithOldIdQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetAllUsersWithOldIdQueryResultSetDataContract>();
				foreach(GetAllUsersWithOldIdQueryResultSetModelValueNode m in models.ChildNodes)
				{
					dcs.Items.Add(Transform(m.Value));
				}
			}
			
			return dcs;
		}
		
		/// <summary>
		/// All three fields are taken from the contract unconditionally, each with OriginalValue
		/// set to match.
		/// </summary>
		public static GetAllUsersWithOldIdQueryResultSetModel Transform(GetAllUsersWithOldIdQueryResultSetModel model, GetAllUsersWithOldIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetAllUsersWithOldIdQueryResultSetModel();
				}
			
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.OldId.Value = dc.OldId;
				model.OldId.OriginalValue = model.OldId.Value;
			
			}
			
			return model;
		}
		
		/// <summary>
		/// Merge by InternalUID; a contract whose InternalUID already appears in the list refills
		/// that model instead of adding a node.
		/// </summary>
		public static NodeBase<GetAllUsersWithOldIdQueryResultSetModelValueNode> Transform(NodeBase<GetAllUsersWithOldIdQueryResultSetModelValueNode> list, CustomListDataContract<GetAllUsersWithOldIdQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetAllUsersWithOldIdQueryResultSetModelValueNode>();
				}
			
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetAllUsersWithOldIdQueryResultSetModel> alreadyConverted = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetAllUsersWithOldIdQueryResultSetModel model;
			
				foreach (GetAllUsersWithOldIdQueryResultSetDataContract dc in dcs.Items)
				{
					if (!alreadyConverted.ContainsKey(dc.InternalUID))
					{
						model = Transform((GetAllUsersWithOldIdQueryResultSetModel)null, dc);
						list.AddChildNode(new GetAllUsersWithOldIdQueryResultSetModelValueNode(model));
						alreadyConverted.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(alreadyConverted[dc.InternalUID], dc);
					}
				}
			
			}
			
			return list;
		}
	}
}
