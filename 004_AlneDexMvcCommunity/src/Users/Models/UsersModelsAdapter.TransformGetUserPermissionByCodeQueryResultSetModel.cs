using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Class: UsersModelsAdapter
	/// Module: Users
	/// Abstract: Adapter for UsersModel
	/// </summary>
	/// <createDate>19.5.2017 г. 14:01:50</createDate>
	public static partial class UsersModelsAdapter
	{
		#region GetUserPermissionByCodeQueryResultSet
		
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC model to data contract model.
		/// </summary>
		/// <param name="model">The MVC model.</param>
		/// <returns>The data contract result.</returns>
		public static GetUserPermissionByCodeQueryResultSetDataContract Transform(GetUserPermissionByCodeQueryResultSetModel model)
		{
			GetUserPermissionByCodeQueryResultSetDataContract dc = null;
			if(model != null)
            {
				dc = new GetUserPermissionByCodeQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// A field is copied only when its wrapper exists and holds a value. Any other
				// field keeps the contract's default, so an empty field is sent as that default.
				if(model.HasAccessToAllProcedures != null && model.HasAccessToAllProcedures.HasValue)
				{
					// Value gives the wrapper's nullable value and the second Value unwraps it;
					// HasValue has already been checked.
					dc.HasAccessToAllProcedures = model.HasAccessToAllProcedures.Value.Value;
				}
					
			}
			
        return dc;
        }
        
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC list of models to data contract list of models.
		/// </summary>
		/// <param name="models">The list of MVC models.</param>
		/// <returns>The list of data contract result.</returns>
		public static CustomListDataContract<GetUserPermissionByCodeQueryResultSetDataContract> Transform(NodeBase<GetUserPermissionByCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUserPermissionByCodeQueryResultSetDataContract> dcs = null;
			// A null list or one with no child nodes gives null, not an empty contract list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUserPermissionByCodeQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserPermissionByCodeQueryResultSetDataContract>();
				foreach (GetUserPermissionByCodeQueryResultSetModelValueNode model in models.ChildNodes)
				{
					// Entries keep the order of the child nodes, one per node.
					dcs.Items.Add(Transform(model.Value));
				}
            }
			return dcs;
        }

		/// <summary>
		/// Method: Transform
		/// Abstract: Transforms data contract to MVC model.
		/// </summary>
		/// <param name="model">The result with all properties.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns>The MVC model.</returns>
		public static GetUserPermissionByCodeQueryResultSetModel Transform(GetUserPermissionByCodeQueryResultSetModel model, GetUserPermissionByCodeQueryResultSetDataContract dc)
		{
            // A null contract returns model as passed, which may itself be null.
            if (dc != null)
            {
				// When model is null a new one is created; otherwise the passed instance is
				// changed in place and returned.
				if (model == null)
				{
					model = new GetUserPermissionByCodeQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
				// Value and OriginalValue are set equal, so a model filled from the service starts
				// out with no changed fields.
				model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
			}
			
            return model;
        }

		/// <summary>
		/// Method: Transform
		/// Abstract: Transforms list of data contracts to list of MVC models.
		/// </summary>
		/// <param name="list">The result with all elements.</param>
        /// <param name="dcs">The list of data contracts.</param>
		/// <returns>The list  of MVC models.</returns>
		public static NodeBase<GetUserPermissionByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetUserPermissionByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetUserPermissionByCodeQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list leaves the list as passed, so a null list stays null
			// and an existing list keeps its nodes and its HasMoreChildNodes flag.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetUserPermissionByCodeQueryResultSetModelValueNode>();
				}
				// Overwritten on every non-empty call, so it follows the latest batch even when
				// that batch is merged into nodes loaded earlier.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Keys come from the InternalUID of nodes already in the list, so each incoming
				// item with a matching InternalUID updates that node in place and any other item
				// is appended. Two existing nodes with the same InternalUID make ToDictionary
				// throw.
				var list0 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
					if (!list0.ContainsKey(item.InternalUID))
                    {
						GetUserPermissionByCodeQueryResultSetModel model = Transform(null, item);
						list.AddChildNode(new GetUserPermissionByCodeQueryResultSetModelValueNode(model));
						// The new model goes into the lookup too, so a later item in the same
						// batch with this InternalUID updates it and no second node is added.
						list0.Add(item.InternalUID, model);
					}
					else
                    {
						Transform(list0[item.InternalUID], item);
                    }
                }
			}
			return list;
		}
		#endregion

		#region BlockingPolicySearchQueryResultSet
		
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC model to data contract model.
		/// </summary>
		/// <param name="model">The MVC model.</param>
		/// <returns>The data contract result.</returns>
		public static BlockingPolicySearchQueryResultSetDataContract Transform(BlockingPolicySearchQueryResultSetModel model)
		{
			BlockingPolicySearchQueryResultSetDataContract dc = null;
			if(model != null)
            {
				dc = new BlockingPolicySearchQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Each field is copied only when its wrapper exists and holds a value. Any other
				// field keeps the contract's default.
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if(model.Companies != null && model.Companies.HasValue)
				{
					dc.Companies = model.Companies.Value;
				}
				if(model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
				if(model.BlockingPeriodType != null && model.BlockingPeriodType.HasValue)
				{
					dc.BlockingPeriodType = model.BlockingPeriodType.Value.Value;
				}
				if(model.BlockingPeriod != null && model.BlockingPeriod.HasValue)
				{
					dc.BlockingPeriod = model.BlockingPeriod.Value.Value;
				}
				if(model.EmailToUnblockUser != null && model.EmailToUnblockUser.HasValue)
				{
					dc.EmailToUnblockUser = model.EmailToUnblockUser.Value;
				}
				if(model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value.Value;
				}
				if(model.ActivationDate != null && model.ActivationDate.HasValue)
				{
					dc.ActivationDate = model.ActivationDate.Value.Value;
				}
					
			}
			
        return dc;
        }
        
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC list of models to data contract list of models.
		/// </summary>
		/// <param name="models">The list of MVC models.</param>
		/// <returns>The list of data contract result.</returns>
		public static CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract> Transform(NodeBase<BlockingPolicySearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract> dcs = null;
			// A null list or one with no child nodes gives null, not an empty contract list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BlockingPolicySearchQueryResultSetDataContract>();
				foreach (BlockingPolicySearchQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
            }
			return dcs;
        }

		/// <summary>
		/// Method: Transform
		/// Abstract: Transforms data contract to MVC model.
		/// </summary>
		/// <param name="model">The result with all properties.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns>The MVC model.</returns>
		public static BlockingPolicySearchQueryResultSetModel Transform(BlockingPolicySearchQueryResultSetModel model, BlockingPolicySearchQueryResultSetDataContract dc)
		{
            // A null contract returns model as passed, which may itself be null.
            if (dc != null)
            {
				if (model == null)
				{
					model = new BlockingPolicySearchQueryResultSetModel();
				}
				// InternalUID is copied from the contract, and the list merge uses it to match
				// this node with later items.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Each field's OriginalValue is set to the value just loaded, so an updated node
				// starts out with no changed fields even if it had edits before this merge.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Companies.Value = dc.Companies;
				model.Companies.OriginalValue = model.Companies.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				model.BlockingPeriodType.Value = dc.BlockingPeriodType;
				model.BlockingPeriodType.OriginalValue = model.BlockingPeriodType.Value;
				model.BlockingPeriod.Value = dc.BlockingPeriod;
				model.BlockingPeriod.OriginalValue = model.BlockingPeriod.Value;
				model.EmailToUnblockUser.Value = dc.EmailToUnblockUser;
				model.EmailToUnblockUser.OriginalValue = model.EmailToUnblockUser.Value;
				model.CreateDate.Value = dc.CreateDate;
				model.CreateDate.OriginalValue = model.CreateDate.Value;
				model.ActivationDate.Value = dc.ActivationDate;
				model.ActivationDate.OriginalValue = model.ActivationDate.Value;
			}
			
            return model;
        }

		/// <summary>
		/// Method: Transform
		/// Abstract: Transforms list of data contracts to list of MVC models.
		/// </summary>
		/// <param name="list">The result with all elements.</param>
        /// <param name="dcs">The list of data contracts.</param>
		/// <returns>The list  of MVC models.</returns>
		public static NodeBase<BlockingPolicySearchQueryResultSetModelValueNode> Transform(NodeBase<BlockingPolicySearchQueryResultSetModelValueNode> list, CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list leaves the list as passed, so a null list stays null
			// and an existing list keeps its nodes and its HasMoreChildNodes flag.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BlockingPolicySearchQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Keys come from the InternalUID of nodes already in the list, so a policy with a
				// matching InternalUID updates that node in place and any other policy is
				// appended. Two existing nodes with the same InternalUID make ToDictionary throw.
				var list0 = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
					if (!list0.ContainsKey(item.InternalUID))
                    {
						BlockingPolicySearchQueryResultSetModel model = Transform(null, item);
						list.AddChildNode(new BlockingPolicySearchQueryResultSetModelValueNode(model));
						// The new model goes into the lookup too, so a repeated InternalUID later
						// in the same batch updates it and no second node is added.
						list0.Add(item.InternalUID, model);
					}
					else
                    {
						Transform(list0[item.InternalUID], item);
                    }
                }
			}
			return list;
		}
		#endregion

		#region GetUserBusinessCardQueryResultSet
		
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC model to data contract model.
		/// </summary>
		/// <param name="model">The MVC model.</param>
		/// <returns>The data contract result.</returns>
		public static GetUserBusinessCardQueryResultSetDataContract Transform(GetUserBusinessCardQueryResultSetModel model)
		{
			GetUserBusinessCardQueryResultSetDataContract dc = null;
			if(model != null)
            {
				dc = new GetUserBusinessCardQueryResultSetDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Each field is copied only when its wrapper exists and holds a value. Any other
				// field keeps the contract's default.
				if(model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if(model.PhotoHash != null && model.PhotoHash.HasValue)
				{
					dc.PhotoHash = model.PhotoHash.Value;
				}
				if(model.PhotoImage != null && model.PhotoImage.HasValue)
				{
					dc.PhotoImage = model.PhotoImage.Value;
				}
					
			}
			
        return dc;
        }
        
		/// <summary>
		/// Method: Transform
		/// Abstract: Saves MVC list of models to data contract list of models.
		/// </summary>
		/// <param name="models">The list of MVC models.</param>
		/// <returns>The list of data contract result.</returns>
		public static CustomListDataContract<GetUserBusinessCardQueryResultSetDataContract> Transform(NodeBase<GetUserBusinessCardQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetUserBusinessCardQueryResultSetDataContract> dcs = null;
			// A null list or one with no child nodes gives null, not an empty contract list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetUserBusinessCardQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserBusinessCardQueryResultSetDataContract>();
				foreach (GetUserBusinessCardQueryResultSetModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
            }
			return dcs;
        }

		/// <summary>
		/// Method: Transform
		/// Abstract: Transforms data contract to MVC model.
		/// </summary>
		/// <param name="model">The result with all properties.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns>The MVC model.</returns>
		public static GetUserBusinessCardQueryResultSetModel Transform(GetUserBusinessCardQueryResultSetModel model, GetUserBusinessCardQueryResultSetDataContract dc)
		{
            // A null contract returns model as passed, which may itself be null.
            if (dc != null)
            {
				if (model == null)
				{
					model = new GetUserBusinessCardQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Name.Value = dc.Name;
				// Value and OriginalValue are set equal, so a loaded card starts out with no
				// changed fields.
				model.Name.OriginalValue = model.Name.Value;
				model.PhotoHash.Value = dc.PhotoHash;
				model.PhotoHash.OriginalValue = model.PhotoHash.Value;
				model.PhotoImage.Value = dc.PhotoImage;
				model.PhotoImage.OriginalValue = model.PhotoImage.Value;
			}
			
            return model;
        }
        #endregion
    }
    
}
