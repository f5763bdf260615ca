/*
 * Converts interest-related models to and from service data contracts in three groups:
 * last-modified query parameters, account company interest search results and interest search
 * results. Model trees are flattened into CustomListDataContract lists by converting each child
 * node's value. Incoming contract lists are merged into an existing or new tree, keyed by
 * InternalUID. Loading a contract into a model writes each field's Value and copies it to
 * OriginalValue. The reverse direction copies only wrapped fields that are non-null and hold a
 * value, and no state is kept between calls.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Services.Community.Contracts.Interests.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Interests.Models
{
	public static partial class InterestsModelsAdapter
	{
		#region Last Modified Objects

		#region InterestLastModifiedObjectsQueryParametersDataContract
		
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes; otherwise
		/// it converts each child's Value in child order with the single-model overload.
		/// </summary>
		public static CustomListDataContract<InterestLastModifiedObjectsQueryParametersDataContract> Transform(NodeBase<InterestLastModifiedObjectsQueryParametersModelValueNode> models)
		{			
			CustomListDataContract<InterestLastModifiedObjectsQueryParametersDataContract> dataContracts = null;
			
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<InterestLastModifiedObjectsQueryParametersDataContract>
				{
					Items = new CustomList<InterestLastModifiedObjectsQueryParametersDataContract>()
				};
				
				foreach(InterestLastModifiedObjectsQueryParametersModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(node.Value));
				}
			}
			
			return dataContracts;
		}

		/// <summary>
		/// Fills the given model, or a new one when it is null, from the contract; with a null
		/// contract the model argument comes back untouched, even when it is null.
		/// </summary>
		public static InterestLastModifiedObjectsQueryParametersModel Transform(InterestLastModifiedObjectsQueryParametersModel model, InterestLastModifiedObjectsQueryParametersDataContract dc)
		{	
			if (dc != null)
			{
				if(model == null)
					model = new InterestLastModifiedObjectsQueryParametersModel();
				
				model.InternalUID = dc.InternalUID;
						
				//companyCode
				model.CompanyCode.Value = dc.CompanyCode;
				// Setting OriginalValue equal to Value records the loaded value as the baseline
				// the field starts from.
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
						
				//userCode
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
						
				//startIdx
				if(dc.StartIdx.HasValue)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}			
				
				//endIdx
				if(dc.EndIdx.HasValue)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}			
					
			}
			
			return model;
		}
				
		/// <summary>
		/// Merges a contract list into a tree; null or empty input returns the list argument
		/// unchanged, even if null, and leaves HasMoreChildNodes as it was.
		/// </summary>
		public static NodeBase<InterestLastModifiedObjectsQueryParametersModelValueNode> Transform( NodeBase<InterestLastModifiedObjectsQueryParametersModelValueNode> list, CustomListDataContract<InterestLastModifiedObjectsQueryParametersDataContract> dcs)
		{			
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<InterestLastModifiedObjectsQueryParametersModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the existing node models by InternalUID; ToDictionary throws if two
				// existing nodes share an InternalUID.
				var  cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);				
					
				foreach(InterestLastModifiedObjectsQueryParametersDataContract dc in dcs.Items)
				{
					// A new UID gets a new node appended, while a known UID updates the existing
					// model in place, so node order and identity are kept. Example: the tree holds
					// A and the contracts are A, B, B; A is refreshed, one B node is added, and
					// the second B then overwrites that same B model.
					if(!cache.ContainsKey(dc.InternalUID))
					{
						InterestLastModifiedObjectsQueryParametersModel model = Transform(null, dc);
						
						list.AddChildNode(new InterestLastModifiedObjectsQueryParametersModelValueNode(model));
						// Adding the UID to the cache here makes a later duplicate in the same
						// batch update the model instead of appending a second node.
						cache.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(cache[dc.InternalUID], dc);
					}
				}	
			}
			
			return list;
		}
		
		#endregion			

		#region AccountCompanyInterestSearchQueryResultSetDataContract
		
		/// <summary>
		/// Returns null for a null model. Otherwise it builds a new contract holding InternalUID
		/// and only those fields whose wrapper is non-null and holds a value, and the rest keep the
		/// contract's defaults.
		/// </summary>
		public static AccountCompanyInterestSearchQueryResultSetDataContract Transform(AccountCompanyInterestSearchQueryResultSetModel model)
		{
			AccountCompanyInterestSearchQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new AccountCompanyInterestSearchQueryResultSetDataContract();
			
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
						
				//id
				if (model.Id != null && model.Id.HasValue)
				{
					// Id.Value is itself nullable, so the second Value unwraps it after the
					// HasValue check.
					dc.Id = model.Id.Value.Value;
				}
						
				//reference
				if (model.Reference != null && model.Reference.HasValue)
				{
					dc.Reference = model.Reference.Value;
				}
						
				//description
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value;
				}
						
				//createDate
				if (model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value.Value;
				}
						
				//createdBy
				if (model.CreatedBy != null && model.CreatedBy.HasValue)
				{
					dc.CreatedBy = model.CreatedBy.Value;
				}
						
				//scope
				if (model.Scope != null && model.Scope.HasValue)
				{
					// Scope and State are cast between enum types by underlying numeric value, so
					// the model and contract enums must keep matching numbers.
					dc.Scope = (InterestScopeDataContract)model.Scope.Value.Value;
				}
						
				//state
				if (model.State != null && model.State.HasValue)
				{
					dc.State = (BaseStateDataContract)model.State.Value.Value;
				}
			}
			
			return dc;
		}
				
		/// <summary>
		/// Flattens the tree the same way as the query-parameter list and gives null for a null or
		/// childless tree.
		/// </summary>
		public static CustomListDataContract<AccountCompanyInterestSearchQueryResultSetDataContract> Transform(NodeBase<AccountCompanyInterestSearchQueryResultSetModelValueNode> models)
		{			
			CustomListDataContract<AccountCompanyInterestSearchQueryResultSetDataContract> dataContracts = null;
			
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<AccountCompanyInterestSearchQueryResultSetDataContract>
				{
					Items = new CustomList<AccountCompanyInterestSearchQueryResultSetDataContract>()
				};
				
				foreach(AccountCompanyInterestSearchQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(node.Value));
				}
			}
			
			return dataContracts;
		}

		/// <summary>
		/// Every field is copied without a presence check, unlike StartIdx and EndIdx in the query
		/// parameters. Loading a contract therefore overwrites all fields of an existing model,
		/// with null where the contract holds null.
		/// </summary>
		public static AccountCompanyInterestSearchQueryResultSetModel Transform(AccountCompanyInterestSearchQueryResultSetModel model, AccountCompanyInterestSearchQueryResultSetDataContract dc)
		{	
			if (dc != null)
			{
				if(model == null)
					model = new AccountCompanyInterestSearchQueryResultSetModel();
				
				model.InternalUID = dc.InternalUID;
						
				//id
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
						
				//reference
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
						
				//description
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
						
				//createDate
				model.CreateDate.Value = dc.CreateDate;
				model.CreateDate.OriginalValue = model.CreateDate.Value;
						
				//createdBy
				model.CreatedBy.Value = dc.CreatedBy;
				model.CreatedBy.OriginalValue = model.CreatedBy.Value;
						
				//scope
				model.Scope.Value = dc.Scope;
				model.Scope.OriginalValue = model.Scope.Value;
						
				//state
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
					
			}
			
			return model;
		}
				
		/// <summary>
		/// Uses the same InternalUID merge as the query-parameter tree, including its handling of
		/// duplicates within one batch and of null or empty input.
		/// </summary>
		public static NodeBase<AccountCompanyInterestSearchQueryResultSetModelValueNode> Transform( NodeBase<AccountCompanyInterestSearchQueryResultSetModelValueNode> list, CustomListDataContract<AccountCompanyInterestSearchQueryResultSetDataContract> dcs)
		{			
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
					list = new NodeBase<AccountCompanyInterestSearchQueryResultSetModelValueNode>();
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				var  cache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);				
					
				foreach(AccountCompanyInterestSearchQueryResultSetDataContract dc in dcs.Items)
				{
					if(!cache.ContainsKey(dc.InternalUID))
					{
						AccountCompanyInterestSearchQueryResultSetModel model = Transform(null, dc);
						
						list.AddChildNode(new AccountCompanyInterestSearchQueryResultSetModelValueNode(model));
						cache.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(cache[dc.InternalUID], dc);
					}
				}	
			}
			
			return list;
		}
		
		#endregion			

		#region InterestSearchQueryResultSetDataContract
		
		/// <summary>
		/// Returns null for a null model; otherwise copies InternalUID plus each wrapped field that
		/// is non-null and holds a value, leaving absent ones at the contract's defaults.
		/// </summary>
		public static InterestSearchQueryResultSetDataContract Transform(InterestSearchQueryResultSetModel model)
		{
			InterestSearchQueryResultSetDataContract dc = null;
			
			if (model != null)
			{
				dc = new InterestSearchQueryResultSetDataContract();
			
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
						
				//id
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
						
				//reference
				if (model.Reference != null && model.Reference.HasValue)
				{
					dc.Reference = model.Reference.Value;
				}
						
				//title
				if (model.Title != null && model.Title.HasValue)
				{
					dc.Title = model.Title.Value;
				}
						
				//createDate
				if (model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value.Value;
				}
						
				//scope
				if (model.Scope != null && model.Scope.HasValue)
				{
					dc.Scope = (InterestScopeDataContract)model.Scope.Value.Value;
				}
						
				//state
				if (model.State != null && model.State.HasValue)
				{
					dc.State = (BaseStateDataContract)model.State.Value.Value;
				}
						
				//displayName
				if (model.DisplayName != null && model.DisplayName.HasValue)
				{
					dc.DisplayName = model.DisplayName.Value;
				}
						
				//accessedByAllUsers
				if (model.AccessedByAllUsers != null && model.AccessedByAllUsers.HasValue)
				{
					dc.AccessedByAllUsers = model.AccessedByAllUsers.Value.Value;
				}
						
				//starterUsersGroup
				if (model.StarterUsersGroup != null && model.StarterUsersGroup.HasValue)
				{
					dc.StarterUsersGroup = model.StarterUsersGroup.Value;
				}
						
				//creationType
				if (model.CreationType != null && model.CreationType.HasValue)
				{
					// CreationType is converted by numeric cast like Scope and State, so its model
					// and contract enums must stay aligned.
					dc.CreationType = (CreationTypeDataContract)model.CreationType.Value.Value;
				}
						
				//VAT
				if (model.VAT != null && model.VAT.HasValue)
				{
					dc.VAT = model.VAT.Value;
				}
			}
			
			return dc;
		}
		
		#endregion			

		#endregion	
	}
}
