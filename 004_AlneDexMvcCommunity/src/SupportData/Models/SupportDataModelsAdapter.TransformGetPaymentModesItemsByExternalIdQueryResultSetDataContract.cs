/*
 * Converts query-parameter, result-set and tax-system-item view models to and from service data
 * contracts. Model-to-contract overloads copy only the fields whose wrappers hold a value. List
 * overloads turn each child node of a tree into one contract. Contract-to-model overloads load
 * values into a new or existing model. The merge overloads combine an existing node tree with a
 * batch of contracts: each contract is matched to a child by InternalUID, matched models are
 * updated in place and unmatched ones are appended as new child nodes.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Merges a batch of result-set contracts into a node tree and returns that tree. If dcs is
        /// null or has a Count of zero, the method returns list untouched, which can be null.
        /// Otherwise a missing tree is created first, so callers get a non-null tree whenever the
        /// batch holds entries.
        /// </summary>
        public static NodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode> Transform(NodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode> list, CustomListDataContract<GetPaymentModesItemsByExternalIdQueryResultSetDataContract> dcs)
        { 
 
            if(dcs != null && dcs.Count > 0) { 
                    if( list == null)  { 
                        list = new NodeBase<GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode>();
                    }
                    // The paging flag is overwritten by every batch, so the tree reflects only the
                    // most recent batch's HasMoreEntities value.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
		            // The lookup is built from the current children before the loop. ToDictionary
		            // throws if two existing children already share an InternalUID.
		            var childDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		            foreach (var dc in dcs.Items)
		            {
			            GetPaymentModesItemsByExternalIdQueryResultSetModel item;
			
			            // Example: the tree holds child A and the batch is [A, B, B]. A is updated
			            // in place. The first B is created and added to the dictionary, and the
			            // second B then updates that same model, so only one B node is appended.
			            if (childDict.ContainsKey(dc.InternalUID))
			            {
				            // The item overload mutates the matched model directly, so its return
				            // value is not needed and no new node is created.
				            Transform(childDict[dc.InternalUID], dc);
				            continue;
			            }
			            else 
			            {
				            item = Transform(null, dc);
				            // Registering the new item here lets a later contract with the same
				            // InternalUID in this batch update it instead of appending a duplicate
				            // node.
				            childDict.Add(dc.InternalUID, item);
				            list.AddChildNode(new GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode(item));
			            }
		            }
		    }

            return list;
        }
       /// <summary>
       /// Returns null for a null model. Each field is copied only when its wrapper is non-null and
       /// reports HasValue, so unset fields keep the contract's defaults.
       /// </summary>
       public static GetActiveSubProcedureTypesQueryParametersDataContract Transform(GetActiveSubProcedureTypesQueryParametersModel model)
        {
            GetActiveSubProcedureTypesQueryParametersDataContract dc = null;
            if (model != null) { 
                dc = new GetActiveSubProcedureTypesQueryParametersDataContract();
                if(model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.AccessType != null && model.AccessType.HasValue)
                 { 
                    // The wrapper's Value is itself nullable here, so a second Value unwraps it to
                    // the contract's type.
                    dc.AccessType = model.AccessType.Value.Value;
                 }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                 { 
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                 }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                 { 
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                 }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                 { 
                    dc.GetAuditFields = model.GetAuditFields.Value;
                 }
            }
            return dc;
       }

       /// <summary>
       /// Returns null, not an empty list, when models is null or has no child nodes. Contracts are
       /// added in the tree's child order, one per node.
       /// </summary>
       public static CustomListDataContract<GetActiveSubProcedureTypesQueryParametersDataContract> Transform(NodeBase<GetActiveSubProcedureTypesQueryParametersModelValueNode> models)
       {
            CustomListDataContract<GetActiveSubProcedureTypesQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<GetActiveSubProcedureTypesQueryParametersDataContract>();
                dcs.Items = new CustomList<GetActiveSubProcedureTypesQueryParametersDataContract>();
                foreach(var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
       }

        /// <summary>
        /// Loads a contract into a model, creating the model when none is passed, and returns it. A
        /// null contract returns the model argument unchanged. Fields that are absent from the
        /// contract leave the model's existing values in place, so a merge never clears a field
        /// that a batch omits.
        /// </summary>
        public static GetActiveSubProcedureTypesQueryParametersModel Transform(GetActiveSubProcedureTypesQueryParametersModel model, GetActiveSubProcedureTypesQueryParametersDataContract dc)
        { 
 
            if(dc != null) { 
                    if( model == null)  { 
                        model = new GetActiveSubProcedureTypesQueryParametersModel();
                    }
                // InternalUID is copied unconditionally because the merge overloads key children
                // on it.
                model.InternalUID  = dc.InternalUID;
                if (dc.AccessType.HasValue)
                { 
                    model.AccessType.Value = dc.AccessType;
                    // Setting OriginalValue to the freshly loaded value makes the field start out
                    // with its current and original values equal.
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
                if (dc.GetAuditFields.HasValue)
                { 
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the result-set overload above. Contracts are matched to existing children
        /// by InternalUID, matches are updated through the item overload, and new InternalUIDs are
        /// appended as nodes in batch order.
        /// </summary>
        public static NodeBase<GetActiveSubProcedureTypesQueryParametersModelValueNode> Transform(NodeBase<GetActiveSubProcedureTypesQueryParametersModelValueNode> list, CustomListDataContract<GetActiveSubProcedureTypesQueryParametersDataContract> dcs)
        { 
 
            if(dcs != null && dcs.Count > 0) { 
                    if( list == null)  { 
                        list = new NodeBase<GetActiveSubProcedureTypesQueryParametersModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
		            // Throws if existing children already share an InternalUID. New items are
		            // added to this lookup during the loop, so duplicates within one batch
		            // collapse into a single node.
		            var childDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		            foreach (var dc in dcs.Items)
		            {
			            GetActiveSubProcedureTypesQueryParametersModel item;
			
			            if (childDict.ContainsKey(dc.InternalUID))
			            {
				            Transform(childDict[dc.InternalUID], dc);
				            continue;
			            }
			            else 
			            {
				            item = Transform(null, dc);
				            childDict.Add(dc.InternalUID, item);
				            list.AddChildNode(new GetActiveSubProcedureTypesQueryParametersModelValueNode(item));
			            }
		            }
		    }

            return list;
        }
       /// <summary>
       /// Returns null for a null model. UniqueIdentifier and GetAuditFields are copied only when
       /// their wrappers exist and hold a value.
       /// </summary>
       public static GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel model)
        {
            GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null) { 
                dc = new GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract();
                if(model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                 { 
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                 }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                 { 
                    dc.GetAuditFields = model.GetAuditFields.Value;
                 }
            }
            return dc;
       }

       /// <summary>
       /// Yields null for a null or childless tree. Otherwise it yields one contract per child
       /// node, in child order.
       /// </summary>
       public static CustomListDataContract<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode> models)
       {
            CustomListDataContract<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract>();
                dcs.Items = new CustomList<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach(var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
       }

        /// <summary>
        /// Creates a model when none is given and always copies InternalUID. Each present contract
        /// field is written to both Value and OriginalValue, while absent fields leave the model's
        /// prior values unchanged.
        /// </summary>
        public static GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Transform(GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel model, GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract dc)
        { 
 
            if(dc != null) { 
                    if( model == null)  { 
                        model = new GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel();
                    }
                model.InternalUID  = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                { 
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.GetAuditFields.HasValue)
                { 
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merge for commercial-agreement query parameters. Existing children keyed by InternalUID
        /// are updated in place, unknown InternalUIDs become new nodes, and a null or empty batch
        /// returns list as passed.
        /// </summary>
        public static NodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        { 
 
            if(dcs != null && dcs.Count > 0) { 
                    if( list == null)  { 
                        list = new NodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
		            // A lookup entry is added for each new item, so a repeated InternalUID later
		            // in the same batch updates that item rather than adding a second node.
		            var childDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		            foreach (var dc in dcs.Items)
		            {
			            GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel item;
			
			            if (childDict.ContainsKey(dc.InternalUID))
			            {
				            Transform(childDict[dc.InternalUID], dc);
				            continue;
			            }
			            else 
			            {
				            item = Transform(null, dc);
				            childDict.Add(dc.InternalUID, item);
				            list.AddChildNode(new GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode(item));
			            }
		            }
		    }

            return list;
        }
       /// <summary>
       /// Builds a tax-system-item contract from a model, or returns null for a null model. Each
       /// scalar field is copied only when its wrapper is non-null and has a value.
       /// </summary>
       public static CompanyTaxSystemItemDataContract Transform(CompanyTaxSystemItemModel model)
        {
            CompanyTaxSystemItemDataContract dc = null;
            if (model != null) { 
                dc = new CompanyTaxSystemItemDataContract();
                if(model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                 { 
                    dc.Id = model.Id.Value.Value;
                 }
                if (model.Description != null && model.Description.HasValue)
                 { 
                    // A fresh collection is built from the multi-language value, with one entry
                    // per language and value pair returned by GetAllValues.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var plNode in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>{Language = plNode.Language, Value = plNode.Value});
                    }
                 }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                 { 
                    dc.ExternalID = model.ExternalID.Value;
                 }
                if (model.Disabled != null && model.Disabled.HasValue)
                 { 
                    dc.Disabled = model.Disabled.Value.Value;
                 }
                if (model.MappingID != null && model.MappingID.HasValue)
                 { 
                    dc.MappingID = model.MappingID.Value;
                 }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                 { 
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                 }
                if (model.ParentId != null && model.ParentId.HasValue)
                 { 
                    dc.ParentId = model.ParentId.Value;
                 }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                 { 
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                 }

                // The audit-data helper runs after all field copies and receives both the contract
                // and the model.
                ModelHelper.FillAuditData(dc, model);
                
            }
            return dc;
       }
    }
}
