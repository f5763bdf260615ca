/*
 * Maps a document-classification list business model onto three service data contracts: a general
 * one, one for creation and one for update. Each single-model Transform copies only the properties
 * whose wrapper is non-null and reports HasValue, and leaves the rest as the new contract sets
 * them. Each tree-node overload walks the node's direct children and feeds each child's Value
 * through the matching single-model method. The nested DocClassifications go through
 * TransformToCUDList from the same partial class. Only the general contract receives audit data,
 * and only the update contract receives VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	    public static partial class SupportDataModelsAdapter
		{
		    #region BusinessModel to DataContract

		    /// <summary>
		    /// Returns null for a null model. Otherwise it builds a contract that holds the model's
		    /// set values plus the audit data that ModelHelper copies at the end.
		    /// </summary>
		    public static DocClassificationListDataContract Transform(DocClassificationListModel model)
		    {
		        DocClassificationListDataContract item = null;

		        if (model != null)
		        {
		            item = new DocClassificationListDataContract();
					if (model != null) item.InternalUID = model.InternalUID;

		            // The nested classifications are handed on whole to TransformToCUDList, and
		            // only when the collection reference is non-null.
		            if (model.DocClassifications != null) item.DocClassifications = TransformToCUDList(model.DocClassifications);

		            // Id, AccessType, ActivationState and Type are read through two Value steps,
		            // while the owner codes, UniqueIdentifier and DefaultLanguage are read through
		            // one. Keep this shape when adding a property of either kind.
		            if (model.Id != null && model.Id.HasValue) item.Id = model.Id.Value.Value;
    
		            // A new collection is built, and each language/value pair from GetAllValues
		            // becomes its own contract entry in enumeration order. With no value set,
		            // Description keeps whatever the new contract holds.
		            if (model.Description != null && model.Description.HasValue)
		            {
		                item.Description = new MultiLanguageDataContractValueCollection<String>();
		                foreach (var val in model.Description.GetAllValues())
		                {
		                    item.Description.Add(new MultiLanguageDataContractValue<String>
		                    {
		                        Language = val.Language,
		                        Value = val.Value
		                    });
		                }
		            }

		            if (model.AccessType != null && model.AccessType.HasValue) item.AccessType = model.AccessType.Value.Value;

		            if (model.ActivationState != null && model.ActivationState.HasValue) item.ActivationState = model.ActivationState.Value.Value;

		            if (model.Type != null && model.Type.HasValue) item.Type = model.Type.Value.Value;

		            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) item.OwnerPortalCode = model.OwnerPortalCode.Value;

		            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) item.OwnerCompanyCode = model.OwnerCompanyCode.Value;

		            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) item.UniqueIdentifier = model.UniqueIdentifier.Value;

		            if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) item.DefaultLanguage = model.DefaultLanguage.Value;

					// Audit fields are filled after all other assignments and only on this general
					// contract. The create and update paths do not call it.
					ModelHelper.FillAuditData(item, model);
				}

		        return item;
		    }

		    /// <summary>
		    /// Yields null, not an empty list, when the node is null or has no children. For
		    /// example, a node with three children gives Items of three contracts in ChildNodes
		    /// order.
		    /// </summary>
		    public static CustomListDataContract<DocClassificationListDataContract> Transform(NodeBase<DocClassificationListModelValueNode> models)
		    {
		        CustomListDataContract<DocClassificationListDataContract> items = null;

		        if (models != null && models.HasChildNodes)
		        {
		            items = new CustomListDataContract<DocClassificationListDataContract>();
		            items.Items = new CustomList<DocClassificationListDataContract>();
		            foreach (var val in models.ChildNodes)
		            {
		                // A child whose Value is null makes Transform return null, so a null entry
		                // is added to Items rather than being skipped.
		                items.Items.Add(Transform(val.Value));
		            }
		        }

		        return items;
		    }

		    #endregion

		    #region BusinessModelCreate to DataContractCreate

	        /// <summary>
	        /// Does the same field-by-field copy as Transform but targets the create contract and
	        /// adds no audit data. A null model returns null.
	        /// </summary>
	        public static DocClassificationListCreateDataContract TransformToCreate(DocClassificationListModel model)
		    {
		        DocClassificationListCreateDataContract item = null;

		        if (model != null)
		        {
		            item = new DocClassificationListCreateDataContract();
					if (model != null) item.InternalUID = model.InternalUID;

		            // Nested classifications use the same TransformToCUDList conversion as the
		            // general and update contracts.
		            if (model.DocClassifications != null) item.DocClassifications = TransformToCUDList(model.DocClassifications);

		            if (model.Id != null && model.Id.HasValue) item.Id = model.Id.Value.Value;
    
		            if (model.Description != null && model.Description.HasValue)
		            {
		                item.Description = new MultiLanguageDataContractValueCollection<String>();
		                foreach (var val in model.Description.GetAllValues())
		                {
		                    item.Description.Add(new MultiLanguageDataContractValue<String>
		                    {
		                        Language = val.Language,
		                        Value = val.Value
		                    });
		                }
		            }

		            if (model.AccessType != null && model.AccessType.HasValue) item.AccessType = model.AccessType.Value.Value;

		            if (model.ActivationState != null && model.ActivationState.HasValue) item.ActivationState = model.ActivationState.Value.Value;

		            if (model.Type != null && model.Type.HasValue) item.Type = model.Type.Value.Value;

		            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) item.OwnerPortalCode = model.OwnerPortalCode.Value;

		            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) item.OwnerCompanyCode = model.OwnerCompanyCode.Value;

		            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) item.UniqueIdentifier = model.UniqueIdentifier.Value;

		            if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) item.DefaultLanguage = model.DefaultLanguage.Value;
				}

		        return item;
		    }

	        /// <summary>
	        /// Null or childless nodes give null. Otherwise there is one entry per child, including
	        /// null entries for children with a null Value.
	        /// </summary>
	        public static CustomListDataContract<DocClassificationListCreateDataContract> TransformToCreate(NodeBase<DocClassificationListModelValueNode> models)
			{
		        CustomListDataContract<DocClassificationListCreateDataContract> items = null;

		        if (models != null && models.HasChildNodes)
		        {
		            items = new CustomListDataContract<DocClassificationListCreateDataContract>();
		            items.Items = new CustomList<DocClassificationListCreateDataContract>();
		            foreach (var val in models.ChildNodes)
		            {
		                items.Items.Add(TransformToCreate(val.Value));
		            }
		        }

		        return items;
		    }

        #endregion

		    #region BusinessModelUpdate to DataContractUpdate

	        /// <summary>
	        /// Does the same field copy as TransformToCreate but targets the update contract, and
	        /// also carries VersionNumber. It fills no audit data. A null model returns null.
	        /// </summary>
	        public static DocClassificationListUpdateDataContract TransformToUpdate(DocClassificationListModel model)
		    {
		        DocClassificationListUpdateDataContract item = null;

		        if (model != null)
		        {
		            item = new DocClassificationListUpdateDataContract();
					if (model != null) item.InternalUID = model.InternalUID;

		            if (model.DocClassifications != null) item.DocClassifications = TransformToCUDList(model.DocClassifications);

		            if (model.Id != null && model.Id.HasValue) item.Id = model.Id.Value.Value;
    
		            if (model.Description != null && model.Description.HasValue)
		            {
		                item.Description = new MultiLanguageDataContractValueCollection<String>();
		                foreach (var val in model.Description.GetAllValues())
		                {
		                    item.Description.Add(new MultiLanguageDataContractValue<String>
		                    {
		                        Language = val.Language,
		                        Value = val.Value
		                    });
		                }
		            }

		            if (model.AccessType != null && model.AccessType.HasValue) item.AccessType = model.AccessType.Value.Value;

		            if (model.ActivationState != null && model.ActivationState.HasValue) item.ActivationState = model.ActivationState.Value.Value;

		            if (model.Type != null && model.Type.HasValue) item.Type = model.Type.Value.Value;

		            if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) item.OwnerPortalCode = model.OwnerPortalCode.Value;

		            if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) item.OwnerCompanyCode = model.OwnerCompanyCode.Value;

		            if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) item.UniqueIdentifier = model.UniqueIdentifier.Value;

		            if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) item.DefaultLanguage = model.DefaultLanguage.Value;

		            // VersionNumber is copied only here, and only when its wrapper is set. An
		            // unset version leaves the contract's own value in place.
		            if (model.VersionNumber != null && model.VersionNumber.HasValue) item.VersionNumber = model.VersionNumber.Value.Value;
				}

		        return item;
		    }

	        /// <summary>
	        /// Mirrors the other list overloads. There is no output list for a null or empty node,
	        /// and otherwise one update contract is made per child, in child order.
	        /// </summary>
	        public static CustomListDataContract<DocClassificationListUpdateDataContract> TransformToUpdate(NodeBase<DocClassificationListModelValueNode> models)
			{
		        CustomListDataContract<DocClassificationListUpdateDataContract> items = null;

		        if (models != null && models.HasChildNodes)
		        {
		            items = new CustomListDataContract<DocClassificationListUpdateDataContract>();
		            items.Items = new CustomList<DocClassificationListUpdateDataContract>();
		            foreach (var val in models.ChildNodes)
		            {
		                items.Items.Add(TransformToUpdate(val.Value));
		            }
		        }

		        return items;
		    }

        #endregion

		}
}
