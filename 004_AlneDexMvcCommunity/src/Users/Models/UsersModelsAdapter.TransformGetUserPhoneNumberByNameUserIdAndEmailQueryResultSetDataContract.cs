/*
 * Converts Users view models, held in tree nodes, to and from service data contracts for three
 * record kinds: phone-number query results, blocking-policy query results and ID cards.
 * Model-to-contract methods copy only the wrapped fields that are non-null and hold a value, and
 * their list forms map each child node's Value one by one. Contract-to-model list methods merge a
 * batch into an existing node list: they index current children by InternalUID, update matches in
 * place and append the rest, so several batches can accumulate in one tree. System.Linq supplies
 * ToDictionary on the node list.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/*
		 * <summary>
		 *   Transform the meantioned list to view model .
		 * </summary>
		 * <param name="list">The view model list of GetUserPhoneNumberByNameUserIdAndEmailQueryResultSet.</param>
		 * <param name="dcs">The data contract list of GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract.</param>
		 * <returns>The list of view model.</returns>
		 */
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract> dcs)
		{
			// A null or empty batch returns list untouched, which may still be null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs != null && dcs.Count > 0)
			{
				// A fresh node is created only when there is something to merge into it.
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode>();
				}
				
				// Overwritten on every non-empty call, so the flag always reflects the most recent
				// batch, not any earlier one.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				System.Collections.Generic.Dictionary<System.Guid, AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel> oDictionary;								
				// Each existing child is indexed by its model's InternalUID. Two children with the
				// same InternalUID make ToDictionary throw, so the list must already hold unique
				// ids.
				oDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				// Items are handled in batch order, which decides which contract's fields end up
				// in a model when ids repeat.
				foreach(AlneDex.Services.Community.Contracts.Users.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract dc in dcs.Items)
				{
					if(!oDictionary.ContainsKey(dc.InternalUID))
					{
						// The cast to the model type picks the single-item (model, dc) overload;
						// with null as the model that overload builds a new model.
						AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel node = Transform((AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel)null, dc);
						list.AddChildNode(new AlneDex.Mvc.Community.Users.Models.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode(node));
						
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model instead of adding a second node. Example: a
						// batch A, B, A yields two child nodes, and A holds the second A's fields.
						oDictionary.Add(dc.InternalUID, node);						
					}
					else
					{
						// The returned value is discarded, so the node keeps the model object it
						// already held.
						Transform(oDictionary[dc.InternalUID], dc);
					}
				}				
			}
			
			return list;
		}


		/*
		 * <summary>
		 *   Transform the meantioned view model to contract .
		 * </summary>
		 * <param name="model">The view model of GetBlockingPolicyByCodeInMarketplaceQueryResultSet.</param>
		 * <returns>The data contract of GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract.</returns>
		 */
		public static AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel model)
		{
			// Stays null for a null model, so the caller gets null rather than an empty contract.
			AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract result = null;
			
			if(model != null)
			{
				result = new AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract();
				
				if(model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				// A null wrapper or one without a value is skipped, leaving the contract's own
				// initial value for that field.
				if(model.Code != null && model.Code.HasValue)
				{
					result.Code = model.Code.Value;
				}
				if(model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				if(model.EmailToUnblockUser != null && model.EmailToUnblockUser.HasValue)
				{
					result.EmailToUnblockUser = model.EmailToUnblockUser.Value;
				}							
			}
			
			return result;
		}


		/*
		 * <summary>
		 *   Transform the meantioned view models to contracts.
		 * </summary>
		 * <param name="models">The view model list of GetBlockingPolicyByCodeInMarketplaceQueryResultSet.</param>
		 * <returns>A list of contracts.</returns>
		 */
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode> models)
		{
			// Null is returned for a null or childless node list; callers must handle null rather
			// than an empty list.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract> result = null;
			
			if(models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract>();
				// Items is set explicitly before any Add.
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract>();
				
				foreach(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Child order is kept, so contract i comes from child node i. A null
					// node.Value adds a null item.
					result.Items.Add(Transform(node.Value));
				}
			}
			
			return result;
		}


		/*
        * <summary>
        *   Transform the meantioned data contract to view model.
        * </summary>
        * <param name="model">The view model of GetBlockingPolicyByCodeInMarketplaceQueryResultSet.</param>
        * <param name="dc">The data contract of GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract.</param>
        * <returns>The view model.</returns>
        */
		public static AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel Transform(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract dc)
		{
			// A null contract returns the model as given, possibly null, without changes.
			if(dc != null)
			{
				if(model == null)
				{
					// A new model is created only when the caller passed none, which is what the
					// list merge does for unseen ids.
					model = new AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel();
				}			
				
				// The Code, Name and EmailToUnblockUser wrappers are used without a null check, so
				// the model must already hold them.
				model.InternalUID = dc.InternalUID;
				model.Code.Value = dc.Code;
				// Setting OriginalValue to the freshly loaded Value makes both match right after
				// loading; later edits to Value can then be told apart from OriginalValue.
				model.Code.OriginalValue = model.Code.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.EmailToUnblockUser.Value = dc.EmailToUnblockUser;
				model.EmailToUnblockUser.OriginalValue = model.EmailToUnblockUser.Value;
			}						
			return model;
		}


		/*
        * <summary>
        *   Transform the meantioned list to view model .
        * </summary>
        * <param name="list">The view model list of GetBlockingPolicyByCodeInMarketplaceQueryResultSet.</param>
        * <param name="dcs">The data contract list of GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract.</param>
        * <returns>The list of view model.</returns>
        */
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract> dcs)
		{
			// Same merge as the phone-number list method: a null or empty batch returns list as
			// passed.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				System.Collections.Generic.Dictionary<System.Guid, AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel> oDictionary;								
				// Existing children must have unique InternalUIDs, or ToDictionary throws.
				oDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach(AlneDex.Services.Community.Contracts.Users.GetBlockingPolicyByCodeInMarketplaceQueryResultSetDataContract dc in dcs.Items)
				{
					if(!oDictionary.ContainsKey(dc.InternalUID))
					{
						// The model cast selects the single-item overload above, which builds a
						// new model because the model argument is null.
						AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel node = Transform((AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel)null, dc);
						list.AddChildNode(new AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode(node));
						
						// Keeps later duplicates in the same batch from adding a second node; they
						// update this model instead.
						oDictionary.Add(dc.InternalUID, node);						
					}
					else
					{
						// The single-item overload writes into the model it receives, so the node
						// already in the list sees the new values.
						Transform(oDictionary[dc.InternalUID], dc);
					}
				}				
			}
			
			return list;
		}


		/*
		 * <summary>
		 *   Transform the meantioned view model to contract .
		 * </summary>
		 * <param name="model">The view model of IDCard.</param>
		 * <returns>The data contract of IDCardDataContract.</returns>
		 */
		public static AlneDex.Services.Community.Contracts.Users.IDCardDataContract Transform(AlneDex.Mvc.Community.Users.Models.IDCardModel model)
		{
			// Null in, null out; otherwise every wrapper that holds a value is copied across.
			AlneDex.Services.Community.Contracts.Users.IDCardDataContract result = null;
			
			if(model != null)
			{
				result = new AlneDex.Services.Community.Contracts.Users.IDCardDataContract();
				
				if(model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if(model.Number != null && model.Number.HasValue)
				{
					result.Number = model.Number.Value;
				}
				if(model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue)
				{
					result.TypeOfDocumentId = model.TypeOfDocumentId.Value;
				}
				if(model.Type != null && model.Type.HasValue)
				{
					// Value.Value takes the inner value of the wrapper's Value, the same pattern
					// used for Id and UserIDCardId below.
					result.Type = model.Type.Value.Value;
				}
				if(model.IssueDate != null && model.IssueDate.HasValue)
				{
					result.IssueDate = model.IssueDate.Value;
				}
				if(model.ExpireDate != null && model.ExpireDate.HasValue)
				{
					result.ExpireDate = model.ExpireDate.Value;
				}
				if(model.IssueLocation != null && model.IssueLocation.HasValue)
				{
					result.IssueLocation = model.IssueLocation.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// Id is copied only when its wrapper holds a value; otherwise the contract
					// keeps its own initial Id.
					result.Id = model.Id.Value.Value;
				}
				if(model.UserIDCardId != null && model.UserIDCardId.HasValue)
				{
					result.UserIDCardId = model.UserIDCardId.Value.Value;
				}

				// Audit fields are copied from the model into the contract here. The create
				// transform below does not do this step.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
			}
			
			return result;
		}


		/*
		 * <summary>
		 *   Transform the meantioned view models to contracts.
		 * </summary>
		 * <param name="models">The view model list of IDCard.</param>
		 * <returns>A list of contracts.</returns>
		 */
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardDataContract> result = null;
			
			// Null, not an empty list, comes back when there are no child nodes.
			if(models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.IDCardDataContract>();
				
				foreach(AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode node in models.ChildNodes)
				{
					// Each child goes through the single-model transform, so every contract also
					// gets the audit data.
					result.Items.Add(Transform(node.Value));
				}
			}
			
			return result;
		}


		/*
		* <summary>
		*   Transform the meantioned view model to create contract.
		* </summary>
		* <param name="model">The view model of IDCard.</param>
		* <returns>The create data contract of IDCardCreateDataContract.</returns>
		*/
		public static AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Users.Models.IDCardModel model)
		{
			// Copies the same fields in the same way as the IDCardDataContract transform, but into
			// the create contract and without the FillAuditData step.
			AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract result = null;
			
			if(model != null)
			{
				result = new AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract();
				
				if(model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if(model.Number != null && model.Number.HasValue)
				{
					result.Number = model.Number.Value;
				}
				if(model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue)
				{
					result.TypeOfDocumentId = model.TypeOfDocumentId.Value;
				}
				if(model.Type != null && model.Type.HasValue)
				{
					// Type, like Id and UserIDCardId, is unwrapped twice to reach the contract's
					// type.
					result.Type = model.Type.Value.Value;
				}
				if(model.IssueDate != null && model.IssueDate.HasValue)
				{
					result.IssueDate = model.IssueDate.Value;
				}
				if(model.ExpireDate != null && model.ExpireDate.HasValue)
				{
					result.ExpireDate = model.ExpireDate.Value;
				}
				if(model.IssueLocation != null && model.IssueLocation.HasValue)
				{
					result.IssueLocation = model.IssueLocation.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if(model.UserIDCardId != null && model.UserIDCardId.HasValue)
				{
					// UserIDCardId is copied only when its wrapper holds a value; otherwise the
					// create contract keeps its own initial value.
					result.UserIDCardId = model.UserIDCardId.Value.Value;
				}
			}
			
			return result;
		}


		/*
		 * <summary>
		 *   Transform the meantioned view models to create contract.
		 * </summary>
		 * <param name="models">The view model list of IDCard.</param>
		 * <returns>A list of create contracts.</returns>
		 */
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode> models)
		{
			// Null is returned for a null or childless list, matching the other list transforms.
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract> result = null;
			
			if(models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.IDCardCreateDataContract>();
				
				foreach(AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode node in models.ChildNodes)
				{
					// Each child node becomes one create contract in child order; a null
					// node.Value adds a null item.
					result.Items.Add(TransformToCreate(node.Value));
				}
			}
			
			return result;
		}
	}
}
