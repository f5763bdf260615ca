/*
 * Converts a BaseAnnouncementTypeListModel, or a tree of them, into service data contracts in
 * three shapes: a plain contract, a create contract and an update contract. Each single-model
 * method copies only those fields whose model node exists and holds a value, so unset fields keep
 * the contract's defaults. Nested BaseAnnouncementTypes go through TransformToCUDList, and the
 * localized Description becomes a collection of language and value pairs. Each tree overload walks
 * the root's child nodes and calls the matching single-model method on each child's value. Only
 * the plain transform fills audit data, and only the update transform carries VersionNumber.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel;
	using AlneDex.Archive.Client.ArchiveBaseService;
	using AlneDex.Archive.Client.ArchiveMedicalService;
	using AlneDex.Archive.Client.ArchiveSuppliersService;

	using AlneDex.Services.Community.Contracts.SupportData;
	using AlneDex.Services.Community.Contracts.SupportData.Generated;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.SOA;
	
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// TransformHelper class for SupportData
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		#region BaseAnnouncementTypeList

		/// <summary>
		/// Transform from model to contract
		/// </summary>
		/// <param name="model">BaseAnnouncementTypeListModel instance</param>
		/// <returns>BaseAnnouncementTypeListDataContract transformed from model</returns>
		public static BaseAnnouncementTypeListDataContract Transform(BaseAnnouncementTypeListModel model)
		{
			// Starts as null so that a null model yields a null contract instead of an empty one;
			// callers must handle that null.
			BaseAnnouncementTypeListDataContract result = null;
			if (model != null)
			{
				result = new BaseAnnouncementTypeListDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				// BaseAnnouncementTypes is a child collection rather than a value node, so it
				// needs only a null check; TransformToCUDList converts it into the list form that
				// the contract holds.
				if (model.BaseAnnouncementTypes != null)
				{
					result.BaseAnnouncementTypes = TransformToCUDList(model.BaseAnnouncementTypes);
				}
					
				// Scalar fields are value nodes and need two checks: the node itself may be null,
				// and an existing node may still hold no value. Skipping either check would let
				// the Value access below fail on unset input. Id, AccessType, ActivationState and
				// Type unwrap twice (node value, then inner value), while the owner codes,
				// UniqueIdentifier and DefaultLanguage unwrap once.
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// Each localized node becomes one contract entry with its language and text, in
				// the order GetAllValues yields them. For example, a description set in two
				// languages gives a collection of two entries. Without a value, result.Description
				// is never assigned, so it is not an empty collection.
				if (model.Description != null && model.Description.HasValue)
				{
					result.Description = new MultiLanguageDataContractValueCollection<string>();
					IEnumerable<LocalizedStringValueNode> nodesDescription = model.Description.GetAllValues();
					foreach (LocalizedStringValueNode nodeDescription in nodesDescription)
					{
						result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = nodeDescription.Language, Value = nodeDescription.Value });
					}
				}
					
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					result.AccessType = model.AccessType.Value.Value;
				}
					
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					result.ActivationState = model.ActivationState.Value.Value;
				}
					
				if (model.Type != null && model.Type.HasValue)
				{
					result.Type = model.Type.Value.Value;
				}
					
				// These fields are read through a single Value, so the contract receives the
				// node's value directly.
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					result.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
					
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
					
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
					
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					result.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// Copies audit data from the model onto the contract. This step runs only in the
				// plain transform; the create and update transforms skip it.
				ModelHelper.FillAuditData(result, model);
			}
			return result;
		}
		
		/// <summary>
		/// Transform from model tree to contract list
		/// </summary>
		/// <param name="models">BaseAnnouncementTypeListModel NodeBase instance</param>
		/// <returns>CustomList with BaseAnnouncementTypeListDataContract transformed from model tree</returns>
		public static CustomListDataContract<BaseAnnouncementTypeListDataContract> Transform(NodeBase<BaseAnnouncementTypeListModelValueNode> models)
		{
			// Returns null both for a null tree and for a root with no children, so an empty tree
			// never produces an empty list.
			CustomListDataContract<BaseAnnouncementTypeListDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BaseAnnouncementTypeListDataContract>();
				result.Items = new CustomList<BaseAnnouncementTypeListDataContract>();
				// Items are added in child-node order, one per child. A child whose Value is null
				// adds a null item, because the single-model Transform returns null for it.
				foreach (BaseAnnouncementTypeListModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(Transform(node.Value));
				}
			}
			return result;
		}
		
			/// <summary>
		/// Transform from model to contract
		/// </summary>
		/// <param name="model">BaseAnnouncementTypeListModel instance</param>
		/// <returns>BaseAnnouncementTypeListCreateDataContract transformed from model</returns>
		public static BaseAnnouncementTypeListCreateDataContract TransformToCreate(BaseAnnouncementTypeListModel model)
		{
			// Performs the same field mapping as Transform but builds the create contract and does
			// not fill audit data.
			BaseAnnouncementTypeListCreateDataContract result = null;
			if (model != null)
			{
				result = new BaseAnnouncementTypeListCreateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				// Same nested-list conversion as in Transform, through TransformToCUDList.
				if (model.BaseAnnouncementTypes != null)
				{
					result.BaseAnnouncementTypes = TransformToCUDList(model.BaseAnnouncementTypes);
				}
					
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// As in Transform, each localized node becomes one entry, and the collection is
				// created only when the description holds a value.
				if (model.Description != null && model.Description.HasValue)
				{
					result.Description = new MultiLanguageDataContractValueCollection<string>();
					IEnumerable<LocalizedStringValueNode> nodesDescription = model.Description.GetAllValues();
					foreach (LocalizedStringValueNode nodeDescription in nodesDescription)
					{
						result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = nodeDescription.Language, Value = nodeDescription.Value });
					}
				}
					
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					result.AccessType = model.AccessType.Value.Value;
				}
					
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					result.ActivationState = model.ActivationState.Value.Value;
				}
					
				if (model.Type != null && model.Type.HasValue)
				{
					result.Type = model.Type.Value.Value;
				}
					
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					result.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
					
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
					
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
					
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					result.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Transform from model tree to create contract list
		/// </summary>
		/// <param name="models">BaseAnnouncementTypeListModel NodeBase instance</param>
		/// <returns>CustomList with BaseAnnouncementTypeListCreateDataContract transformed from model tree</returns>
		public static CustomListDataContract<BaseAnnouncementTypeListCreateDataContract> TransformToCreate(NodeBase<BaseAnnouncementTypeListModelValueNode> models)
		{
			// Returns null for a null or childless tree, in the same way as the plain list
			// transform.
			CustomListDataContract<BaseAnnouncementTypeListCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BaseAnnouncementTypeListCreateDataContract>();
				result.Items = new CustomList<BaseAnnouncementTypeListCreateDataContract>();
				// Calls TransformToCreate for each child node's value, so null child values become
				// null items.
				foreach (BaseAnnouncementTypeListModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToCreate(node.Value));
				}
			}
			return result;
		}
		
			/// <summary>
		/// Transform from model to contract
		/// </summary>
		/// <param name="model">BaseAnnouncementTypeListModel instance</param>
		/// <returns>BaseAnnouncementTypeListUpdateDataContract transformed from model</returns>
		public static BaseAnnouncementTypeListUpdateDataContract TransformToUpdate(BaseAnnouncementTypeListModel model)
		{
			// Performs the same field mapping as TransformToCreate plus VersionNumber, and
			// likewise does not fill audit data.
			BaseAnnouncementTypeListUpdateDataContract result = null;
			if (model != null)
			{
				result = new BaseAnnouncementTypeListUpdateDataContract();
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				if (model.BaseAnnouncementTypes != null)
				{
					result.BaseAnnouncementTypes = TransformToCUDList(model.BaseAnnouncementTypes);
				}
					
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// The Description conversion is repeated here, so a change to the localized
				// mapping must be made in all three single-model methods.
				if (model.Description != null && model.Description.HasValue)
				{
					result.Description = new MultiLanguageDataContractValueCollection<string>();
					IEnumerable<LocalizedStringValueNode> nodesDescription = model.Description.GetAllValues();
					foreach (LocalizedStringValueNode nodeDescription in nodesDescription)
					{
						result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = nodeDescription.Language, Value = nodeDescription.Value });
					}
				}
					
				if (model.AccessType != null && model.AccessType.HasValue)
				{
					result.AccessType = model.AccessType.Value.Value;
				}
					
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					result.ActivationState = model.ActivationState.Value.Value;
				}
					
				if (model.Type != null && model.Type.HasValue)
				{
					result.Type = model.Type.Value.Value;
				}
					
				if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					result.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
					
				if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
					
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
					
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					result.DefaultLanguage = model.DefaultLanguage.Value;
				}
					
				// VersionNumber is mapped only into the update contract. If the model has no
				// version value, the contract keeps its default version.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Transform from model tree to update contract list
		/// </summary>
		/// <param name="models">BaseAnnouncementTypeListModel NodeBase instance</param>
		/// <returns>CustomList with BaseAnnouncementTypeListUpdateDataContract transformed from model tree</returns>
		public static CustomListDataContract<BaseAnnouncementTypeListUpdateDataContract> TransformToUpdate(NodeBase<BaseAnnouncementTypeListModelValueNode> models)
		{
			// Returns null for a null or childless tree. Otherwise it calls TransformToUpdate on
			// each child's value, keeping child order.
			CustomListDataContract<BaseAnnouncementTypeListUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<BaseAnnouncementTypeListUpdateDataContract>();
				result.Items = new CustomList<BaseAnnouncementTypeListUpdateDataContract>();
				foreach (BaseAnnouncementTypeListModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return result;
		}
		
		#endregion
	}
}
