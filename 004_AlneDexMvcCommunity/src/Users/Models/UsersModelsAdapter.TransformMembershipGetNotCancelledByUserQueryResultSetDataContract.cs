/*
 * Converts the users area's service data contracts to and from view models for three shapes:
 * membership query results, contact query results and access-logging query parameters.
 * Contract-to-model methods fill field wrappers whose Value and OriginalValue are set equal.
 * List-to-tree methods merge incoming contracts into a node tree, matching existing nodes by
 * InternalUID. Model-to-contract methods copy only wrapper fields that report HasValue. LINQ is
 * needed for the ToDictionary lookup used while merging.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{ 
	
	public static partial class UsersModelsAdapter
    {

		#region MembershipGetNotCancelledByUserQueryResultSet
		
		#region Transform
		
		#region DataContract To List
		
		/// <summary>
		/// Fills an existing model from the contract or creates one when model is null, and returns
		/// that model. When dc is null nothing happens and the model passed in, possibly null, is
		/// returned. After the copy each assigned field has OriginalValue equal to Value.
		/// </summary>
		public static MembershipGetNotCancelledByUserQueryResultSetModel Transform(MembershipGetNotCancelledByUserQueryResultSetModel model, Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract dc)
        {
			
			if (dc != null)
            {
				if (model == null)
				{
					model = new MembershipGetNotCancelledByUserQueryResultSetModel();
				}
                model.InternalUID = dc.InternalUID;
				 // Fields guarded like this one are skipped when the contract value is null, so a
				 // reused model keeps its earlier value for them.
				 if(dc.MembershipID != null)
				 {
					 model.MembershipID.Value = dc.MembershipID;
					 model.MembershipID.OriginalValue = model.MembershipID.Value;
				 }
				 if(dc.MembershipState != null)
				 {
					 model.MembershipState.Value = dc.MembershipState;
					 model.MembershipState.OriginalValue = model.MembershipState.Value;
				 }
				 // CompanyName, CompanyCode and CompanyVAT are not guarded, so a null in the
				 // contract overwrites whatever the reused model held.
				 model.CompanyName.Value = dc.CompanyName;
				 model.CompanyName.OriginalValue = model.CompanyName.Value;
				 model.CompanyCode.Value = dc.CompanyCode;
				 model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				 if(dc.CompanyId != null)
				 {
					 model.CompanyId.Value = dc.CompanyId;
					 model.CompanyId.OriginalValue = model.CompanyId.Value;
				 }
				 model.CompanyVAT.Value = dc.CompanyVAT;
				 model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
				 if(dc.PrimaryContactId != null)
				 {
					 model.PrimaryContactId.Value = dc.PrimaryContactId;
					 model.PrimaryContactId.OriginalValue = model.PrimaryContactId.Value;
				 }
				 if(dc.Responsable != null)
				 {
					 model.Responsable.Value = dc.Responsable;
					 model.Responsable.OriginalValue = model.Responsable.Value;
				 }
				 if(dc.IsFirstLogin != null)
				 {
					 model.IsFirstLogin.Value = dc.IsFirstLogin;
					 model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;
				 }
				 if(dc.IsReponsable != null)
				 {
					 model.IsReponsable.Value = dc.IsReponsable;
					 model.IsReponsable.OriginalValue = model.IsReponsable.Value;
				 }
				 if(dc.IsToSendRequest != null)
				 {
					 model.IsToSendRequest.Value = dc.IsToSendRequest;
					 model.IsToSendRequest.OriginalValue = model.IsToSendRequest.Value;
				 }
            }
           return model;
		}
		
		#endregion
		
		#region List To DataContract List
		
		/// <summary>
		/// Merges a page of contracts into a node tree and returns the tree, creating it when list
		/// is null. A null or empty dcs returns list as given, and HasMoreChildNodes is then left
		/// unchanged as well.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetNotCancelledByUserQueryResultSetModelValueNode> 
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetNotCancelledByUserQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.MembershipGetNotCancelledByUserQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipGetNotCancelledByUserQueryResultSetModelValueNode>();
				}
				// Copies the service's paging flag so the tree records whether more entries remain
				// beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
				// existing nodes share an InternalUID.
				var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					// Example: the tree holds A and B and dcs holds B and C. B's model is
					// refreshed in place, C gets a new node appended, and A stays in the tree
					// untouched.
					if(!ids.ContainsKey(dc.InternalUID))
					{
						var m = Transform(null, dc);
						list.AddChildNode(new MembershipGetNotCancelledByUserQueryResultSetModelValueNode(m));
						// Registering the new model here means a repeated InternalUID later in the
						// same dcs updates this model instead of adding a second node.
						ids.Add(dc.InternalUID, m);
					}
					else
					{
						// The return value can be ignored because the model is updated in place
						// and is never null here.
						Transform(ids[dc.InternalUID] , dc);
					}
				}
            }

			return list;
		}
		
		#endregion
		
		#endregion
		
		#endregion
		#region GetContactsFromUsersQueryResultSet
	    
	    #region Transform
		
		#region List To DataContract
		
		/// <summary>
		/// Builds a contract from a contact result model and returns null for a null model. A field
		/// is copied only when its wrapper exists and HasValue is true; otherwise the contract
		/// keeps its default for that field.
		/// </summary>
		public static Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract Transform(GetContactsFromUsersQueryResultSetModel model)
		{		
			Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract dc = null;
			if(model != null)
			{
				 dc = new Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract();
				 if(model != null) 
				 {
					dc.InternalUID = model.InternalUID ; 
				 }
				 if(model.Code != null && model.Code.HasValue)
				 {
					 dc.Code =  model.Code.Value; 
				 }
				 if(model.Name != null && model.Name.HasValue)
				 {
					 dc.Name =  model.Name.Value; 
				 }
				 if(model.Email != null && model.Email.HasValue)
				 {
					 dc.Email =  model.Email.Value; 
				 }
				 if(model.Mobile != null && model.Mobile.HasValue)
				 {
					 dc.Mobile =  model.Mobile.Value; 
				 }
			}
			return dc;
		}
		#endregion
		
		#region List To DataContract List
		
		/// <summary>
		/// Converts each child node's model in tree order. It returns null, not an empty list, when
		/// models is null or has no child nodes. A node whose Value is null adds a null item.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryResultSetModelValueNode> models)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract>();

				foreach (GetContactsFromUsersQueryResultSetModelValueNode vn in models.ChildNodes)
				{
					dcs.Items.Add(Transform(vn.Value));
				}
            }
            return dcs;
        }
		
		#endregion
		
		#endregion
		
		#region Transform
		
		#region DataContract To List
		
		/// <summary>
		/// All four contact fields are assigned unconditionally, so nulls from the contract
		/// overwrite a reused model's values. Each field's OriginalValue is then set equal to its
		/// Value.
		/// </summary>
		public static GetContactsFromUsersQueryResultSetModel Transform(GetContactsFromUsersQueryResultSetModel model, Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract dc)
        {
			
			if (dc != null)
            {
				if (model == null)
				{
					model = new GetContactsFromUsersQueryResultSetModel();
				}
                model.InternalUID = dc.InternalUID;
				 model.Code.Value = dc.Code;
				 model.Code.OriginalValue = model.Code.Value;
				 model.Name.Value = dc.Name;
				 model.Name.OriginalValue = model.Name.Value;
				 model.Email.Value = dc.Email;
				 model.Email.OriginalValue = model.Email.Value;
				 model.Mobile.Value = dc.Mobile;
				 model.Mobile.OriginalValue = model.Mobile.Value;
            }
           return model;
		}
		
		#endregion
		
		#region List To DataContract List
		
		/// <summary>
		/// Uses the same merge rules as the membership overload: matching is by InternalUID,
		/// existing nodes are updated in place, and unmatched contracts are appended.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryResultSetModelValueNode> 
			Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.GetContactsFromUsersQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContactsFromUsersQueryResultSetModelValueNode>();
				}
				// Only set when dcs is non-empty, since the method returns earlier otherwise.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if(!ids.ContainsKey(dc.InternalUID))
					{
						var m = Transform(null, dc);
						list.AddChildNode(new GetContactsFromUsersQueryResultSetModelValueNode(m));
						ids.Add(dc.InternalUID, m);
					}
					else
					{
						Transform(ids[dc.InternalUID] , dc);
					}
				}
            }

			return list;
		}
		
		#endregion
		
		#endregion
		
		#endregion
		#region UserAccessLoggingGetByUserCodeQueryParameters
	    
	    #region Transform
		
		#region List To DataContract
		
		/// <summary>
		/// Builds the query-parameter contract sent to the service. A null model yields null, and
		/// unset wrappers leave the contract's defaults in place.
		/// </summary>
		public static Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract Transform(UserAccessLoggingGetByUserCodeQueryParametersModel model)
		{		
			Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract dc = null;
			if(model != null)
			{
				 dc = new Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract();
				 if(model != null) 
				 {
					dc.InternalUID = model.InternalUID ; 
				 }
				 if(model.Code != null && model.Code.HasValue)
				 {
					 dc.Code =  model.Code.Value; 
				 }
				 // StartIdx and EndIdx are sent only when set, so an unset bound reaches the
				 // service as the contract's default value.
				 if(model.StartIdx != null && model.StartIdx.HasValue)
				 {
					 dc.StartIdx =  model.StartIdx.Value; 
				 }
				 if(model.EndIdx != null && model.EndIdx.HasValue)
				 {
					 dc.EndIdx =  model.EndIdx.Value; 
				 }
				 if(model.OrderParam != null && model.OrderParam.HasValue)
				 {
					 // Here the wrapper's Value has its own Value, and only that inner value is
					 // placed in the contract.
					 dc.OrderParam =  model.OrderParam.Value.Value; 
				 }
				 // GetAuditFields is copied only when set; otherwise the contract keeps its
				 // default.
				 if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
				 {
					 dc.GetAuditFields =  model.GetAuditFields.Value; 
				 }
			}
			return dc;
		}
		#endregion
		
		#region List To DataContract List
		
		/// <summary>
		/// Converts every parameter node's model in order. It returns null when there are no child
		/// nodes.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode> models)
        {
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract>();

				foreach (UserAccessLoggingGetByUserCodeQueryParametersModelValueNode vn in models.ChildNodes)
				{
					dcs.Items.Add(Transform(vn.Value));
				}
            }
            return dcs;
        }
		
		#endregion
		
		#endregion
		
		
		#endregion
	}

}
