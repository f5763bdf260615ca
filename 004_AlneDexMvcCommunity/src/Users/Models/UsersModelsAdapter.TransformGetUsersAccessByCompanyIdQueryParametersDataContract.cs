/*
 * Converts user-query data between the service contracts and the MVC models, for three shapes:
 * access-by-company query parameters, active-member results and user-by-email results. Going from
 * contract to model, each copied field sets both Value and OriginalValue, so a freshly loaded
 * model starts with the two equal. Going from model to contract, only wrappers that exist and
 * report HasValue are copied. The list overloads merge contracts into a tree node keyed by
 * InternalUID, updating existing models in place and appending new ones. System.Linq supplies the
 * ToDictionary call over the node's children.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{  
	public static partial class UsersModelsAdapter  
	{
		 
		 /// <summary>
		 /// Fills the model from the contract, creating it when null; a null contract returns the
		 /// model untouched, so a null model stays null.
		 /// </summary>
		 public static GetUsersAccessByCompanyIdQueryParametersModel Transform(GetUsersAccessByCompanyIdQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.GetUsersAccessByCompanyIdQueryParametersDataContract dc)
		 {
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetUsersAccessByCompanyIdQueryParametersModel();
				}

				// InternalUID is the key the list merge below uses to match contracts to existing
				// models.
				model.InternalUID = dc.InternalUID;

				// A parameter is copied only when the contract carries it, so an absent parameter
				// keeps the model's earlier value and original value.
				if(dc.CompanyId != null){
					model.CompanyId.Value = dc.CompanyId;
					model.CompanyId.OriginalValue = model.CompanyId.Value;					
				}
				if(dc.StartIdx != null){
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;					
				}
				if(dc.EndIdx.HasValue){
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;					
				}
				if(dc.OrderParam.HasValue){
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;					
				}
}

			return model;		
		}
		
		/// <summary>
		/// Merges a page of contracts into an existing or new tree node and returns that node.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUsersAccessByCompanyIdQueryParametersDataContract> dcs)
		{
			// A null or empty contract list returns the node unchanged, which can be null, and
			// leaves its paging flag alone.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUsersAccessByCompanyIdQueryParametersModelValueNode>();
				}

				// Carries the service's "more entities" paging flag onto the node.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the models already in the node by InternalUID; ToDictionary throws if
				// two existing children share an InternalUID.
				var itemIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					// Example: a node holding UIDs A and B and incoming contracts B, C, C updates
					// B, then appends C, and the second C updates the model just added.
					if(!itemIDs.ContainsKey(dc.InternalUID))
					{
						// The null cast picks the single-item overload, which then creates a new
						// model.
						var model = Transform((GetUsersAccessByCompanyIdQueryParametersModel) null, dc);
						list.AddChildNode(new GetUsersAccessByCompanyIdQueryParametersModelValueNode(model));
						itemIDs.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the model is changed in place.
						Transform(itemIDs[dc.InternalUID], dc);
					}
				}
			}
	
			return list;
		}			 
		
		/// <summary>
		/// Builds a contract from the model, or returns null for a null model; fields whose wrapper
		/// is null or empty stay at the contract's defaults.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Users.Models.GetActiveMembersByCompanyCodeQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract dc = null;

			if(model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract();
				if(model != null){
					dc.InternalUID = model.InternalUID;
				}
				if(model.UserId != null && model.UserId.HasValue)
				{
					// The wrapper's Value is itself unwrapped one more level before it is stored
					// on the contract.
					dc.UserId = model.UserId.Value.Value;
				}
	
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
	
				if(model.UserName != null && model.UserName.HasValue)
				{
					dc.UserName = model.UserName.Value;
				}
	
				if(model.Title != null && model.Title.HasValue)
				{
					dc.Title = model.Title.Value.Value;
				}
	
				if(model.UserDisplayName != null && model.UserDisplayName.HasValue)
				{
					dc.UserDisplayName = model.UserDisplayName.Value;
				}
	
				if(model.JobTitle != null && model.JobTitle.HasValue)
				{
					dc.JobTitle = model.JobTitle.Value;
				}
	
				if(model.EmailAddress != null && model.EmailAddress.HasValue)
				{
					dc.EmailAddress = model.EmailAddress.Value;
				}
	
				if(model.PhoneNumber != null && model.PhoneNumber.HasValue)
				{
					dc.PhoneNumber = model.PhoneNumber.Value;
				}
	
				if(model.MobilePhoneNumber != null && model.MobilePhoneNumber.HasValue)
				{
					dc.MobilePhoneNumber = model.MobilePhoneNumber.Value;
				}
	
				if(model.FaxNumber != null && model.FaxNumber.HasValue)
				{
					dc.FaxNumber = model.FaxNumber.Value;
				}
				
			}
			
			return dc;
		}

		/// <summary>
		/// Flattens the node's children into a contract list, one contract per child, in child
		/// order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract> dcs = null;
            
			// A null node or one without children gives null rather than an empty list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract>();
	
				foreach(GetActiveMembersByCompanyCodeQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Each child's Value is cast to the model type so the single-model overload is
					// chosen.
					dcs.Items.Add(Transform((GetActiveMembersByCompanyCodeQueryResultSetModel) node.Value));
				}
			}

			return dcs;
		}		 
		 /// <summary>
		 /// Unlike the parameter overload, every field is copied without a presence check, so a
		 /// null field on the contract replaces what the model held.
		 /// </summary>
		 public static GetActiveMembersByCompanyCodeQueryResultSetModel Transform(GetActiveMembersByCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract dc)
		 {
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetActiveMembersByCompanyCodeQueryResultSetModel();
				}

				model.InternalUID = dc.InternalUID;

				model.UserId.Value = dc.UserId;
				model.UserId.OriginalValue = model.UserId.Value;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = model.UserCode.Value;
				model.UserName.Value = dc.UserName;
				model.UserName.OriginalValue = model.UserName.Value;
				model.Title.Value = dc.Title;
				model.Title.OriginalValue = model.Title.Value;
				model.UserDisplayName.Value = dc.UserDisplayName;
				model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
				model.JobTitle.Value = dc.JobTitle;
				model.JobTitle.OriginalValue = model.JobTitle.Value;
				model.EmailAddress.Value = dc.EmailAddress;
				model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				model.PhoneNumber.Value = dc.PhoneNumber;
				model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				model.MobilePhoneNumber.Value = dc.MobilePhoneNumber;
				model.MobilePhoneNumber.OriginalValue = model.MobilePhoneNumber.Value;
				model.FaxNumber.Value = dc.FaxNumber;
				model.FaxNumber.OriginalValue = model.FaxNumber.Value;
}

			return model;		
		}
		
		/// <summary>
		/// Same merge as the parameter list: matches on InternalUID, updates models in place and
		/// appends unknown ones.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeQueryResultSetDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveMembersByCompanyCodeQueryResultSetModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Built from the node's current children, and extended as new models are appended,
				// so repeated UIDs in one batch are merged.
				var itemIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach(var dc in dcs.Items)
				{
					if(!itemIDs.ContainsKey(dc.InternalUID))
					{
						var model = Transform((GetActiveMembersByCompanyCodeQueryResultSetModel) null, dc);
						list.AddChildNode(new GetActiveMembersByCompanyCodeQueryResultSetModelValueNode(model));
						itemIDs.Add(dc.InternalUID, model);
					}
					else
					{
						// Reuses the single-item overload to overwrite both Value and
						// OriginalValue of the matched model.
						Transform(itemIDs[dc.InternalUID], dc);
					}
				}
			}
	
			return list;
		}			 
		
		/// <summary>
		/// Copies only Code and Id, each guarded by the wrapper being present and holding a value;
		/// a null model gives a null contract.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Users.Models.GetUserByEmailQueryResultSetModel model)
		{
			AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract dc = null;

			if(model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract();
				if(model != null){
					dc.InternalUID = model.InternalUID;
				}
				if(model.Code != null && model.Code.HasValue)
				{
					dc.Code = model.Code.Value;
				}
	
				// As with UserId above, the Id wrapper's Value is unwrapped a second time.
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				
			}
			
			return dc;
		}

		/// <summary>
		/// Same flattening as the active-member overload: null when there are no children,
		/// otherwise one contract per child.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetUserByEmailQueryResultSetModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract> dcs = null;
            
			if(models != null && models.HasChildNodes)
			{
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetUserByEmailQueryResultSetDataContract>();
	
				foreach(GetUserByEmailQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform((GetUserByEmailQueryResultSetModel) node.Value));
				}
			}

			return dcs;
		}		
	}
}
