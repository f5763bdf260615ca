using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models {
	public static partial class CompaniesModelsAdapter {
		/// <summary>
		/// Creates a CUD List filled with create/update/delete items by comparing node structure with timestamped entries in model data.
		/// </summary>
		/// <param name="model">Node structure without timestamps nor values. Erroneous id's may cause problems when saving.</param>
		/// <returns>
		/// A CUDList of tree structure.
		/// </returns>
		public static CompanyTypeCUDListDataContract TransformToCUDList(CompanyTypeModelValueNodeCollectionValueNode model) {
			// Stays null when the model is null, or when it has no items and no removed ids, so
			// callers must treat a null result as "nothing to save" rather than an empty batch.
			CompanyTypeCUDListDataContract result = null;

			if (model != null) {
				if (model.HasValue){
					foreach(var modelValue in model.Value){
						// An item counts as new when it has no id or an id of zero or below; only
						// a positive id makes it an update. Because && binds tighter than ||, the
						// condition reads (has id and id <= 0) or (no id).
						if(modelValue.Value.Id.HasValue && modelValue.Value.Id.Value <= 0 || !modelValue.Value.Id.HasValue){
							if(result == null) {
								result = new CompanyTypeCUDListDataContract();
							}
							// Each list container and its Items are created only on first use, so
							// a batch with only updates has NewEntities left null, and the same
							// holds for the other two lists.
							if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<CompanyTypeCreateDataContract>();
								// Items is set right after the container so that the Add calls
								// below always have a list to write into.
								result.NewEntities.Items = new CustomList<CompanyTypeCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(modelValue.Value));
						}
						else{
							if(result == null) {
								result = new CompanyTypeCUDListDataContract();
							}
							if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<CompanyTypeUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CompanyTypeUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(modelValue.Value));
						}
					}
				}
				// Removed ids are gathered even when the model has no value, so a list the user
				// emptied still sends its deletes. Each removed id is copied as given, with no
				// check for duplicates or for values of zero or below.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(result == null) {
						result = new CompanyTypeCUDListDataContract();
					}
					if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach(var removedId in model.RemovedIds) {
						result.DeletedEntities.Add(removedId);
					}
				}

			}
			return result;
		}

		/// <summary>
		/// Saves a cud list result from the service and stores it to the provided model, to be later returned to the server.
		/// The model usually also contains the cud list contents, but it is supposed to contain some more valid data.
		/// </summary>
		/// <param name="list">List to merge into.</param>
		/// <param name="dc">Cud list result from server.</param>
		/// <returns>The client/ui model with appropriate Id's.</returns>
		public static NodeBase<CompanyTypeModelValueNode> Transform(NodeBase<CompanyTypeModelValueNode> list, CompanyTypeCUDListDataContract dc) {
			// The service reply is merged into a fresh node rather than into the given list, and
			// the two Transform overloads passed here map created and updated entries back onto
			// their models; this is how ids the service assigned to new items reach the page.
			return ModelsAdapterHelper.TransformLists<CompanyTypeCUDListDataContract, CompanyTypeCreateDataContract, CompanyTypeUpdateDataContract, CompanyTypeModelValueNode, CompanyTypeModel>(
					   dc,
					   list,
					   new NodeBase<CompanyTypeModelValueNode>(),
					   new Func<CompanyTypeModel, CompanyTypeCreateDataContract, CompanyTypeModel>(Transform),
					   new Func<CompanyTypeModel, CompanyTypeUpdateDataContract, CompanyTypeModel>(Transform)
				   );
		}

		/// <summary>
		/// Creates a CUD List filled with create/update/delete items by comparing node structure with timestamped entries in model data.
		/// </summary>
		/// <param name="model">Node structure without timestamps nor values. Erroneous id's may cause problems when saving.</param>
		/// <returns>
		/// A CUDList of tree structure.
		/// </returns>
		public static GroupShareCUDListDataContract TransformToCUDList(GroupShareModelValueNodeCollectionValueNode model) {
			// Null is returned when there is nothing to create, update or delete.
			GroupShareCUDListDataContract result = null;

			if (model != null) {
				if (model.HasValue){
					foreach(var modelValue in model.Value){
						// Same rule as for company types: a missing id or an id of zero or below
						// makes a create, and only a positive id makes an update.
						if(modelValue.Value.Id.HasValue && modelValue.Value.Id.Value <= 0 || !modelValue.Value.Id.HasValue){
							if(result == null) {
								result = new GroupShareCUDListDataContract();
							}
							if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<GroupShareCreateDataContract>();
								result.NewEntities.Items = new CustomList<GroupShareCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(modelValue.Value));
						}
						else{
							if(result == null) {
								result = new GroupShareCUDListDataContract();
							}
							if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<GroupShareUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<GroupShareUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(modelValue.Value));
						}
					}
				}
				// Deletes are collected apart from the value list, so removals are sent even when
				// no items remain.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(result == null) {
						result = new GroupShareCUDListDataContract();
					}
					if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach(var removedId in model.RemovedIds) {
						result.DeletedEntities.Add(removedId);
					}
				}

			}
			return result;
		}

		/// <summary>
		/// Saves a cud list result from the service and stores it to the provided model, to be later returned to the server.
		/// The model usually also contains the cud list contents, but it is supposed to contain some more valid data.
		/// </summary>
		/// <param name="list">List to merge into.</param>
		/// <param name="dc">Cud list result from server.</param>
		/// <returns>The client/ui model with appropriate Id's.</returns>
		public static NodeBase<GroupShareModelValueNode> Transform(NodeBase<GroupShareModelValueNode> list, GroupShareCUDListDataContract dc) {
			// Merges the group share reply into a new node, using the create and update overloads
			// to carry assigned ids back into the models.
			return ModelsAdapterHelper.TransformLists<GroupShareCUDListDataContract, GroupShareCreateDataContract, GroupShareUpdateDataContract, GroupShareModelValueNode, GroupShareModel>(
					   dc,
					   list,
					   new NodeBase<GroupShareModelValueNode>(),
					   new Func<GroupShareModel, GroupShareCreateDataContract, GroupShareModel>(Transform),
					   new Func<GroupShareModel, GroupShareUpdateDataContract, GroupShareModel>(Transform)
				   );
		}

		/// <summary>
		/// Creates a CUD List filled with create/update/delete items by comparing node structure with timestamped entries in model data.
		/// </summary>
		/// <param name="model">Node structure without timestamps nor values. Erroneous id's may cause problems when saving.</param>
		/// <returns>
		/// A CUDList of tree structure.
		/// </returns>
		public static CompanyTypeWantToDOCUDListDataContract TransformToCUDList(CompanyTypeWantToDOModelValueNodeCollectionValueNode model) {
			// Null is returned when there is nothing to create, update or delete.
			CompanyTypeWantToDOCUDListDataContract result = null;

			if (model != null) {
				if (model.HasValue){
					foreach(var modelValue in model.Value){
						// Same rule again: an item with no id, or an id of zero or below, is sent
						// as a create; only a positive id is sent as an update.
						if(modelValue.Value.Id.HasValue && modelValue.Value.Id.Value <= 0 || !modelValue.Value.Id.HasValue){
							if(result == null) {
								result = new CompanyTypeWantToDOCUDListDataContract();
							}
							if(result.NewEntities == null) {
								result.NewEntities = new CustomListDataContract<CompanyTypeWantToDOCreateDataContract>();
								result.NewEntities.Items = new CustomList<CompanyTypeWantToDOCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(modelValue.Value));
						}
						else{
							if(result == null) {
								result = new CompanyTypeWantToDOCUDListDataContract();
							}
							if(result.ExistingEntities == null) {
								result.ExistingEntities = new CustomListDataContract<CompanyTypeWantToDOUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CompanyTypeWantToDOUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(modelValue.Value));
						}
					}
				}
				// Deletes are collected even when the value list is empty, and are copied as given
				// without removing duplicates.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if(result == null) {
						result = new CompanyTypeWantToDOCUDListDataContract();
					}
					if(result.DeletedEntities == null) {
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach(var removedId in model.RemovedIds) {
						result.DeletedEntities.Add(removedId);
					}
				}

			}
			return result;
		}

		/// <summary>
		/// Saves a cud list result from the service and stores it to the provided model, to be later returned to the server.
		/// The model usually also contains the cud list contents, but it is supposed to contain some more valid data.
		/// </summary>
		/// <param name="list">List to merge into.</param>
		/// <param name="dc">Cud list result from server.</param>
		/// <returns>The client/ui model with appropriate Id's.</returns>
		public static NodeBase<CompanyTypeWantToDOModelValueNode> Transform(NodeBase<CompanyTypeWantToDOModelValueNode> list, CompanyTypeWantToDOCUDListDataContract dc) {
			// Merges the reply into a new node, using the create and update overloads to bring
			// newly assigned ids back into the models.
			return ModelsAdapterHelper.TransformLists<CompanyTypeWantToDOCUDListDataContract, CompanyTypeWantToDOCreateDataContract, CompanyTypeWantToDOUpdateDataContract, CompanyTypeWantToDOModelValueNode, CompanyTypeWantToDOModel>(
					   dc,
					   list,
					   new NodeBase<CompanyTypeWantToDOModelValueNode>(),
					   new Func<CompanyTypeWantToDOModel, CompanyTypeWantToDOCreateDataContract, CompanyTypeWantToDOModel>(Transform),
					   new Func<CompanyTypeWantToDOModel, CompanyTypeWantToDOUpdateDataContract, CompanyTypeWantToDOModel>(Transform)
				   );
		}
	}
}
