/*
 * Converts between MVC-side query models, held in tree nodes, and the service data contracts for
 * three query shapes: WantToDOs-in-company-types parameters, default legal framework UID result
 * sets and company group financial information result sets. For each shape, a list overload walks
 * a node's children and turns each model into a contract, and a model overload copies one contract
 * into a new or existing model. A merge overload then folds a contract list into a node tree by
 * InternalUID. The merge calls the model overload both to create new entries and to overwrite
 * matched ones, so both paths share the same per-field copy rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Companies.Models
{

    public static partial class CompaniesModelsAdapter
    {
            /// <summary>
            /// Returns null, not an empty list, when models is null or has no child nodes, so
            /// callers must check for null. Otherwise each child node's Value goes through the
            /// single-argument Transform overload for this model type, and the result's Items are
            /// filled in child order.
            /// </summary>
            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetWantToDOsInCompanyTypesQueryParametersModelValueNode> models)
            {
              
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                
                retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract>();
                retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract>();

                //Adding all the entities in the Entitys model into the result list
                foreach (var entityNode in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(entityNode.Value));
                }
            }

            return retVal;
            }
            
        

            /// <summary>
            /// Copies one contract onto a model and returns it. A null dc returns the model
            /// argument unchanged, which is null when the caller passed null. A null model with a
            /// non-null dc gets a fresh instance. The wrapper properties TypeCountryCode and State
            /// must already be non-null objects, because their Value is written directly.
            /// </summary>
            public static GetWantToDOsInCompanyTypesQueryParametersModel Transform(GetWantToDOsInCompanyTypesQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract dc)
            {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetWantToDOsInCompanyTypesQueryParametersModel();
                }

                //Data Contract's Entity Data Contract Properties
                model.InternalUID = dc.InternalUID;
                
                    // Both fields are copied with no null check, so when a merge overwrites an
                    // existing model, whatever the contract holds replaces the earlier value.
                    model.TypeCountryCode.Value = dc.TypeCountryCode;
					// OriginalValue is set to the value just loaded, so right after a load both
					// sides of the wrapper hold the same contract data.
					model.TypeCountryCode.OriginalValue = model.TypeCountryCode.Value;
                
                    model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
                
            }

            return model;
            }
            
        

            /// <summary>
            /// Merges a batch of contracts into a node tree and returns the tree. A null or empty
            /// dcs touches nothing, not even HasMoreChildNodes, and list comes back as passed,
            /// possibly null. Example: list holds A and B, and dcs holds B, C, C. B is overwritten
            /// in place, C is added once and then overwritten by its second copy, and the result is
            /// A, B, C.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetWantToDOsInCompanyTypesQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetWantToDOsInCompanyTypesQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract> dcs)
            {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetWantToDOsInCompanyTypesQueryParametersModelValueNode>();

                // The more-entries flag reflects only the latest non-empty batch. The dictionary
                // built next keys every existing child by its model's InternalUID, and
                // ToDictionary throws an ArgumentException if two existing children share one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Creating a dictionary with entities in the list
                Dictionary<Guid, GetWantToDOsInCompanyTypesQueryParametersModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);


                // Adding entities from the list to result
                foreach (AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryParametersDataContract dc in dcs.Items)
                {
                    //Adding element in the result list
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing an explicit null model makes the two-argument overload allocate
                        // a fresh model. The cast selects that overload among the methods named
                        // Transform.
                        var model = Transform((GetWantToDOsInCompanyTypesQueryParametersModel)null, dc);
                        list.AddChildNode(new GetWantToDOsInCompanyTypesQueryParametersModelValueNode(model));
                        // Registering the new key means a later contract in the same batch with
                        // this InternalUID updates this model instead of adding a second node.
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    //Writing oveer already existing element with new data
                    else {
                        // The model inside the existing node is updated in place, so the node
                        // keeps its position in the tree and no node is added.
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
            }
        


            /// <summary>
            /// Builds a contract from one model, and a null model yields null. If the
            /// DefaultLegalFrameworkUID wrapper is null or has no value, it is skipped and the
            /// contract keeps what its fresh instance holds.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract Transform(GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel model)
            {
            AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract retVal = null;

            if (model != null)
            {
                retVal = new AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract();
                 if(model != null ) retVal.InternalUID = model.InternalUID;
                

                

                if (model.DefaultLegalFrameworkUID != null && model.DefaultLegalFrameworkUID.HasValue) 
                        retVal.DefaultLegalFrameworkUID = model.DefaultLegalFrameworkUID.Value;
                    
                
            }

                return retVal;
            }
        

            /// <summary>
            /// Same shape as the list conversion above: null or childless input returns null,
            /// otherwise the children are converted in order with the single-model overload.
            /// </summary>
            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode> models)
            {
              
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                
                retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract>();
                retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract>();

                //Adding all the entities in the Entitys model into the result list
                foreach (var entityNode in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(entityNode.Value));
                }
            }

            return retVal;
            }
            
        

            /// <summary>
            /// Loads one contract into a new or existing model, and a null dc returns model as
            /// passed. DefaultLegalFrameworkUID is copied unconditionally, so a reused model always
            /// takes the contract's value, and its wrapper must already exist.
            /// </summary>
            public static GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel Transform(GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract dc)
            {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel();
                }

                //Data Contract's Entity Data Contract Properties
                model.InternalUID = dc.InternalUID;
                
                    model.DefaultLegalFrameworkUID.Value = dc.DefaultLegalFrameworkUID;
					model.DefaultLegalFrameworkUID.OriginalValue = model.DefaultLegalFrameworkUID.Value;
                
            }

            return model;
            }
            
        

            /// <summary>
            /// Merges by InternalUID in the same way as the WantToDOs overload. A null or empty dcs
            /// leaves list and its flag untouched, matched entries are overwritten through the
            /// model overload, and unmatched ones are appended as new nodes.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract> dcs)
            {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Creating a dictionary with entities in the list
                Dictionary<Guid, GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);


                // Adding entities from the list to result
                foreach (AlneDex.Services.Community.Contracts.Companies.GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    //Adding element in the result list
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValueNode(model));
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    //Writing oveer already existing element with new data
                    else {
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
            }
        


            /// <summary>
            /// Builds a financial-information contract from one model, returning null for a null
            /// model. InternalUID is always copied. Each of the other seven fields is copied only
            /// when its wrapper exists and HasValue is true; otherwise the contract keeps what the
            /// fresh instance holds.
            /// </summary>
            public static AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract Transform(GetCompanyGroupFinancialInformationQueryResultSetModel model)
            {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract retVal = null;

            if (model != null)
            {
                retVal = new AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract();
                 if(model != null ) retVal.InternalUID = model.InternalUID;
                

                

                // CompanyId unwraps one more level than the other fields: the wrapper's Value is
                // read through its own Value property before it is assigned.
                if (model.CompanyId != null && model.CompanyId.HasValue) 
                        retVal.CompanyId = model.CompanyId.Value.Value;
                    

                if (model.Code != null && model.Code.HasValue) 
                        retVal.Code = model.Code.Value;
                    

                if (model.Name != null && model.Name.HasValue) 
                        retVal.Name = model.Name.Value;
                    

                if (model.SupplierAccountBankCode != null && model.SupplierAccountBankCode.HasValue) 
                        retVal.SupplierAccountBankCode = model.SupplierAccountBankCode.Value;
                    

                if (model.SupplierBankName != null && model.SupplierBankName.HasValue) 
                        retVal.SupplierBankName = model.SupplierBankName.Value;
                    

                if (model.SupplierAccountType != null && model.SupplierAccountType.HasValue) 
                        retVal.SupplierAccountType = model.SupplierAccountType.Value;
                    

                if (model.SupplierAccountNumber != null && model.SupplierAccountNumber.HasValue) 
                        retVal.SupplierAccountNumber = model.SupplierAccountNumber.Value;
                    
                
            }

                return retVal;
            }
        

            public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyGroupFinancialInformationQueryResultSetModelValueNode> models)
            {
              
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract> retVal = null;

            if (models != null && models.HasChildNodes)
            {
                
                retVal = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract>();
                retVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract>();

                //Adding all the entities in the Entitys model into the result list
                foreach (var entityNode in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(entityNode.Value));
                }
            }

            return retVal;
            }
            
        

            /// <summary>
            /// Loads one financial-information contract into a new or existing model, and a null dc
            /// returns model as passed. Every wrapper written below must already be a non-null
            /// object on the model.
            /// </summary>
            public static GetCompanyGroupFinancialInformationQueryResultSetModel Transform(GetCompanyGroupFinancialInformationQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract dc)
            {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyGroupFinancialInformationQueryResultSetModel();
                }

                //Data Contract's Entity Data Contract Properties
                model.InternalUID = dc.InternalUID;
                
                    // CompanyId is copied unconditionally, while the six fields below are copied
                    // only when the contract carries a non-null value.
                    model.CompanyId.Value = dc.CompanyId;
					model.CompanyId.OriginalValue = model.CompanyId.Value;
                
                
                    // Skipping null here means that when a merge reuses an existing model, a null
                    // in the new contract leaves the earlier Value and OriginalValue in place.
                    // Example: a model first loaded with a Code, then merged with a contract whose
                    // Code is null, still shows the old Code.
                    if(dc.Code != null){
                        model.Code.Value = dc.Code;
					    model.Code.OriginalValue = model.Code.Value;
                    }
                
                
                    if(dc.Name != null){
                        model.Name.Value = dc.Name;
					    model.Name.OriginalValue = model.Name.Value;
                    }
                
                
                    if(dc.SupplierAccountBankCode != null){
                        model.SupplierAccountBankCode.Value = dc.SupplierAccountBankCode;
					    model.SupplierAccountBankCode.OriginalValue = model.SupplierAccountBankCode.Value;
                    }
                
                
                    if(dc.SupplierBankName != null){
                        model.SupplierBankName.Value = dc.SupplierBankName;
					    model.SupplierBankName.OriginalValue = model.SupplierBankName.Value;
                    }
                
                
                    if(dc.SupplierAccountType != null){
                        model.SupplierAccountType.Value = dc.SupplierAccountType;
					    model.SupplierAccountType.OriginalValue = model.SupplierAccountType.Value;
                    }
                
                
                    if(dc.SupplierAccountNumber != null){
                        model.SupplierAccountNumber.Value = dc.SupplierAccountNumber;
					    model.SupplierAccountNumber.OriginalValue = model.SupplierAccountNumber.Value;
                    }
                
            }

            return model;
            }
            
        

            /// <summary>
            /// Merges financial-information contracts into the node tree by InternalUID with the
            /// same add-or-overwrite steps as the other merges. Because the model overload skips
            /// null fields, overwriting an existing entry never clears the fields that the new
            /// contract leaves null.
            /// </summary>
            public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyGroupFinancialInformationQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyGroupFinancialInformationQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract> dcs)
            {
            
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetCompanyGroupFinancialInformationQueryResultSetModelValueNode>();

                // Like the other merges, the flag is updated only when the batch is non-empty, so
                // an empty follow-up batch leaves the previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Creating a dictionary with entities in the list
                Dictionary<Guid, GetCompanyGroupFinancialInformationQueryResultSetModel> entityDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);


                // Adding entities from the list to result
                foreach (AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupFinancialInformationQueryResultSetDataContract dc in dcs.Items)
                {
                    //Adding element in the result list
                    if (!entityDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetCompanyGroupFinancialInformationQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetCompanyGroupFinancialInformationQueryResultSetModelValueNode(model));
                        entityDictionary.Add(dc.InternalUID, model);
                    }
                    //Writing oveer already existing element with new data
                    else {
                        Transform(entityDictionary[dc.InternalUID], dc);
                    }
                }
            }

            // When list was non-null, the same instance comes back after being changed in place. A
            // null list with a non-empty dcs returns a newly built tree, so callers must use the
            // return value in that case.
            return list;
            }
        
    }
}
