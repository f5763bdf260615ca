namespace AlneDex.Mvc.Community.Users.Models {
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Collections;
	using System;
	using System.Collections.Generic;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Users;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Common;
	
	/// <summary>
	/// Maps blocking-policy and admin-mode company-access data between service contracts and web
	/// models. Contract-to-model overloads either fill the given model or create one. List
	/// overloads merge a page of results into an existing node tree.
	/// </summary>
	public static partial class UsersModelsAdapter {
		
		/// <summary>
		/// Populates the existing model with member values from the SOA DataContract.
		/// </summary>
		/// <param name="model">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dc">The SOA DataContract to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.<br />This parameter is used when an RIA row is added.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModel"/>.</returns>
		public static BlockingPolicyModel Transform(BlockingPolicyModel model, BlockingPolicyUpdateDataContract dc) {
			// A null contract returns the model argument as it was, which may be null. No new
			// instance is created in that case.
			if (dc != null) {
				if (model == null) {
					model = new BlockingPolicyModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the freshly loaded value makes each field start out
				// unchanged. Only later edits in the UI then count as changes. The same pairing is
				// used for every field below.
				model.Id.OriginalValue = model.Id.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				model.BlockingPeriod.Value = dc.BlockingPeriod;
				model.BlockingPeriod.OriginalValue = model.BlockingPeriod.Value;
				
				model.BlockingPeriodType.Value = dc.BlockingPeriodType;
				model.BlockingPeriodType.OriginalValue = model.BlockingPeriodType.Value;
				
				// When the service sends no company list, the previous value of a reused model is
				// kept. MarkAsSaved makes the loaded collection the saved baseline, so it is not
				// reported as pending changes.
				if (dc.CompaniesIds != null) {
					model.CompaniesIds.Value = dc.CompaniesIds.TransformToNodeCollectionBase();
					model.CompaniesIds.OriginalValue = model.CompaniesIds.Value;
					model.CompaniesIds.MarkAsSaved();
				}
				
				model.EmailToUnblockUser.Value = dc.EmailToUnblockUser;
				model.EmailToUnblockUser.OriginalValue = model.EmailToUnblockUser.Value;
				
				// A null date leaves whatever value a reused model already had. Only a new model
				// is guaranteed to have these empty.
				if (dc.ActivationDate.HasValue) {
					model.ActivationDate.Value = dc.ActivationDate;
					model.ActivationDate.OriginalValue = model.ActivationDate.Value;
				}
				
				// Same rule as the activation date: a missing deactivation date does not clear an
				// existing one.
				if (dc.DeactivationDate.HasValue) {
					model.DeactivationDate.Value = dc.DeactivationDate;
					model.DeactivationDate.OriginalValue = model.DeactivationDate.Value;
				}
				
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				// A null code leaves the model's current code and original value untouched.
				if (dc.Code != null) {
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				
				// The version number is reloaded with the rest of the record, so the next save is
				// made against the version just read.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			
			return model;
		}
		
		/// <summary>
		/// Updates the model values with the SOA contracts provided.
		/// </summary>
		/// <param name="list">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dcs">The SOA DataContract list to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModelValueNode"/>.</returns>
		public static NodeBase<BlockingPolicyModelValueNode> Transform(NodeBase<BlockingPolicyModelValueNode> list, CustomListDataContract<BlockingPolicyUpdateDataContract> dcs) {
			// A null or empty page returns the list unchanged, which may be null.
			// HasMoreChildNodes is not touched in that case, so the flag keeps the value set by
			// the previous page.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<BlockingPolicyModelValueNode>();
				}
				// Each page overwrites the flag, so it always reflects the most recently merged
				// page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;// we must set the flag to indicate if there are still no loaded child nodes. This is used mainly for paging management (GetNextPage).
				// Existing nodes are keyed by InternalUID, so a page that returns a row already
				// shown updates that node instead of adding a second one. ToDictionary throws if
				// the list already holds two nodes with the same InternalUID, so every node added
				// to the list must keep its InternalUID unique.
				Dictionary<Guid, BlockingPolicyModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				BlockingPolicyModel newItem;
				foreach(BlockingPolicyUpdateDataContract dc in dcs.Items){
					if (!models.ContainsKey(dc.InternalUID)) {
						newItem = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new BlockingPolicyModelValueNode(newItem));
						// The new model is registered straight away. If the same InternalUID
						// appears twice in one page, the second row updates the node just created
						// rather than adding a duplicate child.
						models.Add(dc.InternalUID, newItem);
					} else {
						// This updates the model in place. The node keeps its position in the list
						// and is not added again, so earlier pages keep their order when later
						// pages are merged.
						UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Populates the existing model with member values from the SOA DataContract.
		/// </summary>
		/// <param name="model">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dc">The SOA DataContract to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.<br />This parameter is used when an RIA row is added.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModel"/>.</returns>
		public static BlockingPolicyModel Transform(BlockingPolicyModel model, BlockingPolicyDropDownDataContract dc) {
			// A null contract returns the model argument unchanged.
			if (dc != null) {
				if (model == null) {
					model = new BlockingPolicyModel();
				}
				
				// This contract carries only the identity, id and name. Every other field of a
				// reused model keeps its previous value.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
			}
			
			return model;
		}
		
		/// <summary>
		/// Updates the model values with the SOA contracts provided.
		/// </summary>
		/// <param name="list">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dcs">The SOA DataContract list to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModelValueNode"/>.</returns>
		public static NodeBase<BlockingPolicyModelValueNode> Transform(NodeBase<BlockingPolicyModelValueNode> list, CustomListDataContract<BlockingPolicyDropDownDataContract> dcs) {
			// Same merge rules as the update-contract overload: an empty page leaves the list
			// untouched, and rows are matched by InternalUID.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<BlockingPolicyModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;// we must set the flag to indicate if there are still no loaded child nodes. This is used mainly for paging management (GetNextPage).
				Dictionary<Guid, BlockingPolicyModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				BlockingPolicyModel newItem;
				foreach(BlockingPolicyDropDownDataContract dc in dcs.Items){
					if (!models.ContainsKey(dc.InternalUID)) {
						newItem = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new BlockingPolicyModelValueNode(newItem));
						models.Add(dc.InternalUID, newItem);
					} else {
						UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Populates the existing model with member values from the SOA DataContract.
		/// </summary>
		/// <param name="model">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dc">The SOA DataContract to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.<br />This parameter is used when an RIA row is added.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModel"/>.</returns>
		public static BlockingPolicyModel Transform(BlockingPolicyModel model, BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract dc) {
			// A null contract returns the model argument unchanged.
			if (dc != null) {
				if (model == null) {
					model = new BlockingPolicyModel();
				}
				
				// This contract carries no Id. A new model gets only the code, name and email, and
				// a reused model keeps its existing Id.
				model.InternalUID = dc.InternalUID;
				if (dc.Code != null) {
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				model.EmailToUnblockUser.Value = dc.EmailToUnblockUser;
				model.EmailToUnblockUser.OriginalValue = model.EmailToUnblockUser.Value;
			}
			
			return model;
		}
		
		/// <summary>
		/// Updates the model values with the SOA contracts provided.
		/// </summary>
		/// <param name="list">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="BlockingPolicyModel"/> model.</param>
		/// <param name="dcs">The SOA DataContract list to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.</param>
		/// <returns>Updated instance of <see cref="BlockingPolicyModelValueNode"/>.</returns>
		public static NodeBase<BlockingPolicyModelValueNode> Transform(NodeBase<BlockingPolicyModelValueNode> list, CustomListDataContract<BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract> dcs) {
			// Same merge rules as the other list overloads: an empty page changes nothing, and
			// rows are matched by InternalUID.
			if (dcs != null && dcs.Count > 0) {
				if (list == null) {
					list = new NodeBase<BlockingPolicyModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;// we must set the flag to indicate if there are still no loaded child nodes. This is used mainly for paging management (GetNextPage).
				Dictionary<Guid, BlockingPolicyModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				BlockingPolicyModel newItem;
				foreach(BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract dc in dcs.Items){
					if (!models.ContainsKey(dc.InternalUID)) {
						newItem = UsersModelsAdapter.Transform(null, dc);
						list.AddChildNode(new BlockingPolicyModelValueNode(newItem));
						models.Add(dc.InternalUID, newItem);
					} else {
						UsersModelsAdapter.Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Populates the SOA DataContract with the model values.
		/// </summary>
		/// <param name="model">The model which will be used to populate the SOA DataContract.</param>
		/// <returns>Populated instance of a <see cref="MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract"/>, or null if the model is null.</returns>
		public static MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract Transform(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel model) {
			// Stays null when no model is given.
			MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract dc = null;
			if (model != null) {
				dc = new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract();
				
				#region [ DataContract member assignments ]

				if (model != null) { 
					dc.InternalUID = model.InternalUID;
				}
				
				// A field is copied only when its wrapper exists and holds a value. Otherwise the
				// contract member keeps its default.
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { 
					dc.CompanyCode = model.CompanyCode.Value;
				}
				
				if (model.CompanyName != null && model.CompanyName.HasValue) { 
					dc.CompanyName = model.CompanyName.Value;
				}
				
				if (model.CompanyId != null && model.CompanyId.HasValue) { 
					// CompanyId wraps a nullable value, so the inner value is unwrapped here.
					// Example: a wrapper holding 42 gives dc.CompanyId = 42.
					dc.CompanyId = model.CompanyId.Value.Value;
				}
				
				#endregion
			}
			return dc;
		}
		
		/// <summary>
		/// Populates the SOA DataContract with list of the model values.
		/// </summary>
		/// <param name="models">The model which will be used to populate the SOA DataContract.</param>
		/// <returns>Instance of <see cref="CustomListDataContract{MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract}"/>.</returns>
		public static CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract> Transform(NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode> models) {
			// Stays null unless the tree has at least one child.
			CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract> dcs = null;
			// A null tree or a tree with no children yields null, not an empty list, so callers
			// must handle null.
			if (models != null && models.HasChildNodes) {
				dcs = new CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract>();
				foreach(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode childNode in models.ChildNodes) {
					// Items are added in the same order as the child nodes, one contract per node.
					dcs.Items.Add(UsersModelsAdapter.Transform(childNode.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Populates the existing model with member values from the SOA DataContract.
		/// </summary>
		/// <param name="model">The model which will be updated. Leave this parameter null if you want to create a new instance.<br />If a new instance is created, the SOA DataContract is populated first and then proceeds with populating the model. This means if the SOA DataContract is null you will get an empty <see cref="MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel"/> model.</param>
		/// <param name="dc">The SOA DataContract to populate the model with.<br />Leave this parameter null if you need to call this method when creating a new model and you need to make additional actions before calling the transformation method.<br />This parameter is used when an RIA row is added.</param>
		/// <returns>Updated instance of <see cref="MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel"/>.</returns>
		public static MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel Transform(MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel model, MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract dc) {
			// A null contract returns the model argument as it was, which may be null.
			if (dc != null) {
				if (model == null) {
					model = new MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModel();
				}
				
				#region [ DataContract member assignments ]

				model.InternalUID = dc.InternalUID;
				
				// Unlike the blocking policy code, the company code is copied even when null, so
				// it replaces any earlier value.
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				
				model.CompanyName.Value = dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				
				// The company id is overwritten on every call, even when the contract value is the
				// default.
				model.CompanyId.Value = dc.CompanyId;
				model.CompanyId.OriginalValue = model.CompanyId.Value;
				
				#endregion
			}
			
			return model;
		}
		
	}
}
