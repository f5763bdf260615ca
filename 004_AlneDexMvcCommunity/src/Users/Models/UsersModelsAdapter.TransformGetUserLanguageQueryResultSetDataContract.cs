/*
 * Converts user query results between service data contracts and change-tracked MVC models, in
 * both directions. Model-to-contract overloads copy InternalUID plus each field whose tracked
 * wrapper reports a value, and leave the rest at the contract's defaults. Contract-to-model
 * overloads set each field's Value and then its OriginalValue, so a freshly loaded model starts
 * with no pending edits. The list overloads either flatten a node tree into a contract list or
 * merge a contract page into an existing tree keyed by InternalUID, delegating each item to the
 * single-item overloads.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// Merges a page of contracts into the node tree: new InternalUIDs become new child nodes
		/// and known ones update their existing model in place. When dcs is null or empty, nothing
		/// happens and list comes back as passed, possibly null.
		/// </summary>
		public static NodeBase<GetUserLanguageQueryResultSetModelValueNode> Transform(NodeBase<GetUserLanguageQueryResultSetModelValueNode> list, CustomListDataContract<GetUserLanguageQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<GetUserLanguageQueryResultSetModelValueNode>();
				}
				
				// The paging flag is refreshed only when the page has items, so an empty page
				// leaves the earlier flag in place.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the tree must
				// keep those keys distinct.
				var existingSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				GetUserLanguageQueryResultSetModel model;
				foreach (var dc in dcs.Items)
				{
					// Example: the tree holds A and the page holds A, B, B. A is updated in place,
					// the first B adds a node, and the second B updates that new model instead of
					// adding a second node.
					if(!existingSet.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new GetUserLanguageQueryResultSetModelValueNode(model));
						// Recording the new model here is what makes a repeated InternalUID later
						// in the same page update rather than duplicate.
						existingSet.Add(dc.InternalUID, model);
					}
					else
					{
						// The result is discarded because the model is changed in place and its
						// node keeps its position.
						Transform(existingSet[dc.InternalUID], dc);
					}
				}

			}
			
			return list;
		}
		
		
		/// <summary>
		/// Returns null for a null model; otherwise the contract always gets InternalUID.
		/// </summary>
		public static UserSearchAllUsersQueryResultSetDataContract Transform(UserSearchAllUsersQueryResultSetModel model)
		{
			UserSearchAllUsersQueryResultSetDataContract dc = null;
			
			if(model != null)
			{
				dc = new UserSearchAllUsersQueryResultSetDataContract();
				
				if(model != null)
				{
                    dc.InternalUID = model.InternalUID;
				}
			
				// Wrappers whose Value is itself nullable need Value.Value; wrappers without a
				// value are skipped, so the contract keeps its default for that field.
				if(model.IsBlocked != null && model.IsBlocked.HasValue)
				{
					dc.IsBlocked = model.IsBlocked.Value.Value;
				}
				if(model.Address != null && model.Address.HasValue)
				{
					dc.Address = model.Address.Value;
				}
				if(model.Country != null && model.Country.HasValue)
				{
					dc.Country = model.Country.Value;
				}
				if(model.Gender != null && model.Gender.HasValue)
				{
					dc.Gender = model.Gender.Value.Value;
				}
				if(model.ZipCode != null && model.ZipCode.HasValue)
				{
					dc.ZipCode = model.ZipCode.Value;
				}
				if(model.Province != null && model.Province.HasValue)
				{
					dc.Province = model.Province.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.DisplayName != null && model.DisplayName.HasValue)
				{
					dc.DisplayName = model.DisplayName.Value;
				}
				if(model.UserType != null && model.UserType.HasValue)
				{
					dc.UserType = model.UserType.Value.Value;
				}
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if(model.VersionDate != null && model.VersionDate.HasValue)
				{
					dc.VersionDate = model.VersionDate.Value.Value;
				}
				if(model.EmailAddress != null && model.EmailAddress.HasValue)
				{
					dc.EmailAddress = model.EmailAddress.Value;
				}
				if(model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when there are no child nodes; otherwise the
		/// items follow the child node order.
		/// </summary>
		public static CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract> Transform(NodeBase<UserSearchAllUsersQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract> dcs = null;
			
			
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract>();
				dcs.Items = new CustomList<UserSearchAllUsersQueryResultSetDataContract>();
				
				foreach (var valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			
			return dcs;
		}
		
		/// <summary>
		/// With a null dc, the model is returned untouched, possibly null; otherwise a missing
		/// model is created and every field is overwritten.
		/// </summary>
		public static UserSearchAllUsersQueryResultSetModel Transform(UserSearchAllUsersQueryResultSetModel model, UserSearchAllUsersQueryResultSetDataContract dc)
		{
			
			if(dc != null)
			{
				if(model == null)
				{
					model = new UserSearchAllUsersQueryResultSetModel();
				}
				
                model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue to the just-assigned Value marks the field as unchanged
				// for change tracking.
				model.Id.OriginalValue = model.Id.Value;
				model.IsBlocked.Value = dc.IsBlocked;
				model.IsBlocked.OriginalValue = model.IsBlocked.Value;
				model.Address.Value = dc.Address;
				model.Address.OriginalValue = model.Address.Value;
				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;
				model.Gender.Value = dc.Gender;
				model.Gender.OriginalValue = model.Gender.Value;
				model.ZipCode.Value = dc.ZipCode;
				model.ZipCode.OriginalValue = model.ZipCode.Value;
				model.Province.Value = dc.Province;
				model.Province.OriginalValue = model.Province.Value;
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				model.UserType.Value = dc.UserType;
				model.UserType.OriginalValue = model.UserType.Value;
				// Only UserCode is guarded, so a null code from the service keeps whatever code an
				// existing model already held, while other fields take the contract's value even
				// when it is null or default.
				if(dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				model.VersionDate.Value = dc.VersionDate;
				model.VersionDate.OriginalValue = model.VersionDate.Value;
				model.EmailAddress.Value = dc.EmailAddress;
				model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
			}
			
			return model;
		}
		
		/// <summary>
		/// Same merge rules as the language overload: an empty page is a no-op, matches update in
		/// place, and new InternalUIDs append nodes.
		/// </summary>
		public static NodeBase<UserSearchAllUsersQueryResultSetModelValueNode> Transform(NodeBase<UserSearchAllUsersQueryResultSetModelValueNode> list, CustomListDataContract<UserSearchAllUsersQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<UserSearchAllUsersQueryResultSetModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingSet = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				UserSearchAllUsersQueryResultSetModel model;
				foreach (var dc in dcs.Items)
				{
					if(!existingSet.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new UserSearchAllUsersQueryResultSetModelValueNode(model));
						existingSet.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingSet[dc.InternalUID], dc);
					}
				}

			}
			
			return list;
		}
		
		
		/// <summary>
		/// Only Id, CompleteName, Code and HasAccessToAllProcedures are copied besides InternalUID,
		/// and each only when its wrapper has a value.
		/// </summary>
		public static GetUsersByCompanyIdQueryResultSetDataContract Transform(GetUsersByCompanyIdQueryResultSetModel model)
		{
			GetUsersByCompanyIdQueryResultSetDataContract dc = null;
			
			if(model != null)
			{
				dc = new GetUsersByCompanyIdQueryResultSetDataContract();
				
				if(model != null)
				{
                    dc.InternalUID = model.InternalUID;
				}
			
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.CompleteName != null && model.CompleteName.HasValue)
				{
					dc.CompleteName = model.CompleteName.Value;
				}
				if(model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
				if(model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue)
				{
					dc.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value.Value;
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// As with the search overload, no child nodes yields null, and each child's model is
		/// converted in order.
		/// </summary>
		public static CustomListDataContract<GetUsersByCompanyIdQueryResultSetDataContract> Transform(NodeBase<GetUsersByCompanyIdQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUsersByCompanyIdQueryResultSetDataContract> dcs = null;
			
			
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUsersByCompanyIdQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetUsersByCompanyIdQueryResultSetDataContract>();
				
				foreach (var valueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			
			return dcs;
		}
	}
}
