/*
 * Converts between MVC tree-node models and service data contracts for two shapes: company sector
 * list query parameters, read from contracts into models, and company branch items, written from
 * models into full, update and create contracts. The contract-to-model direction fills an existing
 * model or a new one, and marks each copied value as its original. Its list overload merges
 * contracts into a node list by InternalUID. The model-to-contract direction copies only fields
 * whose node exists and has a value. Its list overloads map each child node in turn through the
 * single-item method of the same name.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns the given model unchanged, which may be null, when dc is null; otherwise a new
        /// model is created only when none is passed. Contract fields that are null are skipped, so
        /// the model keeps whatever those nodes already held. Each copied field sets OriginalValue
        /// to the value just loaded, so Value and OriginalValue agree right after loading.
        /// </summary>
        public static GetActiveCompanySectorListQueryParametersModel Transform(GetActiveCompanySectorListQueryParametersModel model, GetActiveCompanySectorListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveCompanySectorListQueryParametersModel();
                }
                // InternalUID is copied without a null check, unlike the other fields; the list
                // overload relies on it as the Guid key for matching existing nodes.
                model.InternalUID = dc.InternalUID;
                if (dc.AccessType != null)
    	        {
    		        model.AccessType.Value = dc.AccessType;
    		        model.AccessType.OriginalValue = model.AccessType.Value;		                    
    	        }
                if (dc.OwnerPortalCode != null)
        	    {
        	        model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
        	    }
                if (dc.OwnerCompanyCode != null)
        	    {
        	        model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
        	    }
                // GetAuditFields follows the same rule as the fields above it: copied only when
                // non-null, then recorded as the original value.
                if (dc.GetAuditFields != null)
    	        {
    		        model.GetAuditFields.Value = dc.GetAuditFields;
    		        model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;		                    
    	        }
           }
            
            return model;
        }
    
        /// <summary>
        /// Merges a contract list into a node list and returns it. A null or empty dcs returns list
        /// as passed, possibly null, and leaves HasMoreChildNodes untouched. Existing children with
        /// no matching contract are kept, and none are removed.
        /// </summary>
        public static NodeBase<GetActiveCompanySectorListQueryParametersModelValueNode> Transform(NodeBase<GetActiveCompanySectorListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveCompanySectorListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
    	        {
    		        list = new NodeBase<GetActiveCompanySectorListQueryParametersModelValueNode>();
    	        }
                // Copies the service's "more entities" flag onto the node list so callers can tell
                // the list is a partial page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID; LINQ ToDictionary throws if two
                // existing children share an InternalUID, so the list must hold unique ids before
                // the merge.
                Dictionary<Guid, GetActiveCompanySectorListQueryParametersModel> nodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetActiveCompanySectorListQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and the contracts are A, B, B. A is updated in
                    // place, the first B becomes a new child node, and the second B updates that
                    // new model because its id was added to the dictionary.
                    if(!nodesDictionary.ContainsKey(dc.InternalUID))
                    {
                            var modelContractsModel = Transform(null, dc);
                            list.AddChildNode(new GetActiveCompanySectorListQueryParametersModelValueNode(modelContractsModel));
                            nodesDictionary.Add(dc.InternalUID, modelContractsModel);
                    }
                    else
                    {
                        Transform(nodesDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    
    	/// <summary>
    	/// Builds a full contract from a model, or returns null for a null model. A field whose
    	/// node is null or has no value leaves the contract property at its default. Id and
    	/// Disabled are read through a second .Value on the node's value.
    	/// </summary>
    	public static CompanyBranchItemDataContract Transform(CompanyBranchItemModel model)
    	{
    		CompanyBranchItemDataContract modelContract = null;
    		if(model != null)
    		{
    			modelContract = new CompanyBranchItemDataContract();
                if(model != null)
                {
    	  			modelContract.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                	modelContract.Id = model.Id.Value.Value;
                }
                	
                if(model.Description != null && model.Description.HasValue)
                {
                    // Builds a fresh collection with one entry per localized value, carrying its
                    // language and text. When Description has no value, the contract's Description
                    // is not assigned at all.
                    modelContract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach(LocalizedStringValueNode loc in model.Description.GetAllValues())
                    {
                        modelContract.Description.Add(new MultiLanguageDataContractValue<System.String>{Language = loc.Language, Value = loc.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                	modelContract.ExternalID = model.ExternalID.Value;
                }
                	
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                	modelContract.Disabled = model.Disabled.Value.Value;
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                	modelContract.MappingID = model.MappingID.Value;
                }
                	
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                	modelContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                	
                if(model.ParentId != null && model.ParentId.HasValue)
                {
                	modelContract.ParentId = model.ParentId.Value;
                }
                	
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                	modelContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                	// Audit data is filled only in this full transform; the update and create
                	// transforms do not call FillAuditData.
                	ModelHelper.FillAuditData(modelContract, model);
    	    }
    		return modelContract;
        }
    
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's model is converted in child order, so the contract list matches the node
        /// order one to one. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<CompanyBranchItemDataContract> Transform(NodeBase<CompanyBranchItemModelValueNode> models)
        {
            CustomListDataContract<CompanyBranchItemDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyBranchItemDataContract>();
                dcs.Items = new CustomList<CompanyBranchItemDataContract>();
                foreach (CompanyBranchItemModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    
    	/// <summary>
    	/// Builds an update contract with the same field rules as the full transform. It also
    	/// copies VersionNumber and does not fill audit data. A null model returns null.
    	/// </summary>
    	public static CompanyBranchItemUpdateDataContract TransformToUpdate(CompanyBranchItemModel model)
    	{
    		CompanyBranchItemUpdateDataContract modelContract = null;
    		if(model != null)
    		{
    			modelContract = new CompanyBranchItemUpdateDataContract();
                if(model != null)
                {
    	  			modelContract.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                	modelContract.Id = model.Id.Value.Value;
                }
                	
                if(model.Description != null && model.Description.HasValue)
                {
                    modelContract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach(LocalizedStringValueNode loc in model.Description.GetAllValues())
                    {
                        modelContract.Description.Add(new MultiLanguageDataContractValue<System.String>{Language = loc.Language, Value = loc.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                	modelContract.ExternalID = model.ExternalID.Value;
                }
                	
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                	modelContract.Disabled = model.Disabled.Value.Value;
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                	modelContract.MappingID = model.MappingID.Value;
                }
                	
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                	modelContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                	
                if(model.ParentId != null && model.ParentId.HasValue)
                {
                	modelContract.ParentId = model.ParentId.Value;
                }
                	
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                	modelContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                	
                // VersionNumber is copied only into update contracts; neither the full nor the
                // create transform reads it.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                	modelContract.VersionNumber = model.VersionNumber.Value.Value;
                }
                	
    	    }
    		return modelContract;
        }
    
        /// <summary>
        /// Same shape as the full list overload: null or childless input gives null, and otherwise
        /// each child is passed through the single-item TransformToUpdate in order.
        /// </summary>
        public static CustomListDataContract<CompanyBranchItemUpdateDataContract> TransformToUpdate(NodeBase<CompanyBranchItemModelValueNode> models)
        {
            CustomListDataContract<CompanyBranchItemUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyBranchItemUpdateDataContract>();
                dcs.Items = new CustomList<CompanyBranchItemUpdateDataContract>();
                foreach (CompanyBranchItemModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
    
    	/// <summary>
    	/// Builds a create contract from the same fields as the update transform except
    	/// VersionNumber, and without audit data. A null model returns null.
    	/// </summary>
    	public static CompanyBranchItemCreateDataContract TransformToCreate(CompanyBranchItemModel model)
    	{
    		CompanyBranchItemCreateDataContract modelContract = null;
    		if(model != null)
    		{
    			modelContract = new CompanyBranchItemCreateDataContract();
                if(model != null)
                {
    	  			modelContract.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue)
                {
                	modelContract.Id = model.Id.Value.Value;
                }
                	
                if(model.Description != null && model.Description.HasValue)
                {
                    modelContract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach(LocalizedStringValueNode loc in model.Description.GetAllValues())
                    {
                        modelContract.Description.Add(new MultiLanguageDataContractValue<System.String>{Language = loc.Language, Value = loc.Value});
                    }
                }
                if(model.ExternalID != null && model.ExternalID.HasValue)
                {
                	modelContract.ExternalID = model.ExternalID.Value;
                }
                	
                if(model.Disabled != null && model.Disabled.HasValue)
                {
                	modelContract.Disabled = model.Disabled.Value.Value;
                }
                if(model.MappingID != null && model.MappingID.HasValue)
                {
                	modelContract.MappingID = model.MappingID.Value;
                }
                	
                if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                	modelContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                	
                if(model.ParentId != null && model.ParentId.HasValue)
                {
                	modelContract.ParentId = model.ParentId.Value;
                }
                	
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                	modelContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                	
    	    }
    		return modelContract;
        }
    
        /// <summary>
        /// Null or childless input gives null. Otherwise each child is converted in order through
        /// the single-item TransformToCreate, so a null child model adds a null entry.
        /// </summary>
        public static CustomListDataContract<CompanyBranchItemCreateDataContract> TransformToCreate(NodeBase<CompanyBranchItemModelValueNode> models)
        {
            CustomListDataContract<CompanyBranchItemCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyBranchItemCreateDataContract>();
                dcs.Items = new CustomList<CompanyBranchItemCreateDataContract>();
                foreach (CompanyBranchItemModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
    }
}
