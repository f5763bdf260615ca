/*
 * Converts between MVC models and service data contracts for two types: the query parameters for
 * fetching company branch items by unique identifier, and document classifications.
 * Model-to-contract methods copy only those fields whose model wrapper exists and reports
 * HasValue. Their list versions walk the child nodes of a NodeBase and collect the results in a
 * CustomListDataContract. Contract-to-model methods either fill a model the caller passes or
 * create a new one, setting each wrapper's OriginalValue equal to its Value. The list merge
 * matches incoming contracts to existing nodes by InternalUID, so repeated loads update models in
 * place instead of duplicating them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.CommonBusiness.Mvc.Community;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
        /// <summary>
        /// Transform the GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel to GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract.
        /// </summary>
        public static GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel model)
        {
            // The contract stays null unless a model is given, so a null model yields a null
            // contract rather than an empty one.
            GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract dc = null;
            
            if (model != null)
            {

                dc = new GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the freshly created contract keeps its default for that field.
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
        /// Transform the node list of GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel(s) to a CustomListDataContract of GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract(s).
        /// </summary>
        public static CustomListDataContract<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            // The result is null, not an empty list, when models is null or has no child nodes, so
            // callers must check for null.
            CustomListDataContract<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract>();
                // Items is created before the loop because the new contract does not get a list
                // that Add could use.
                dcs.Items = new CustomList<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract>();

                foreach (GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item Transform, so a child whose
                    // Value is null adds a null entry at that position.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Transform the GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract to GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel.
        /// </summary>
        public static GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Transform(GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel model, GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            // When dc is null, the model argument comes back unchanged, and that is null if the
            // caller passed null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A model is created only when none is passed, which lets the list merge below
                    // update an existing model in place.
                    model = new GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel();    
                }

                model.InternalUID = dc.InternalUID;

                if (dc.UniqueIdentifier != null)
                {
                    // This writes into the model's existing UniqueIdentifier wrapper, so that
                    // wrapper must already exist on the model.
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    // OriginalValue is copied from Value straight after assignment, so right after
                    // a load the two are equal and the loaded value is the baseline.
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }

                if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }
        
        /// <summary>
        /// Transform the list of GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract(s) to a Node of GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel(s) (this method supposes that the entire list is updated).
        /// </summary>
        public static NodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            // A null or empty dcs returns list as given, and when list is null that is null;
            // HasMoreChildNodes is left untouched in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }

                // The paging flag reflects only the latest batch, replacing whatever the list held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the current children keyed by InternalUID;
                // Enumerable.ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel> mapping = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs holds B and C. B is updated in
                    // place, C becomes a new node, and A stays in the list because nothing here
                    // removes entries.
                    if (!mapping.ContainsKey(dc.InternalUID))
                    {
                        GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel model = Transform(null, dc);

                        list.AddChildNode(new GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        // The new model is added to the lookup so that a later contract in the
                        // same batch with the same InternalUID updates it instead of adding a
                        // second node.
                        mapping.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the mapped model is the same
                        // instance held by the node, and it is changed in place.
                        Transform(mapping[dc.InternalUID], dc);
                    }
                }
            }           

            return list;
        }
	    
	    /// <summary>
        /// Transform the DocClassificationModel to DocClassificationDataContract.
        /// </summary>
        public static DocClassificationDataContract Transform(DocClassificationModel model)
        {
            // As in the query-parameters Transform, a null model yields a null contract.
            DocClassificationDataContract dc = null;
            
            if (model != null)
            {

                dc = new DocClassificationDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The first .Value reads the wrapper, and the second unwraps the wrapper's
                    // content to the type the contract's Id takes; ActivationState and Disabled
                    // follow the same pattern.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built from every localized entry returned by
                    // GetAllValues, copying Language and Value pairs. For example, a description
                    // in two languages produces two contract entries.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (var localized in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>
                        {
				            Language = localized.Language,
				            Value = localized.Value
                        });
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

                if (model.DocClassificationsId != null && model.DocClassificationsId.HasValue)
                {
                    dc.DocClassificationsId = model.DocClassificationsId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Audit data is copied from the model into the contract only in this method;
                // TransformToCreate does not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }
        
        /// <summary>
        /// Transform the node list of DocClassificationModel(s) to a CustomListDataContract of DocClassificationDataContract(s).
        /// </summary>
        public static CustomListDataContract<DocClassificationDataContract> Transform(NodeBase<DocClassificationModelValueNode> models)
        {
            // As with the query-parameters list, the result is null, not empty, when there are no
            // child nodes.
            CustomListDataContract<DocClassificationDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationDataContract>();
                dcs.Items = new CustomList<DocClassificationDataContract>();

                foreach (DocClassificationModelValueNode model in models.ChildNodes)
                {
                    // Every child goes through the full Transform, including audit data, unlike
                    // the create list below.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        
        /// <summary>
        /// Transform the DocClassificationModel to DocClassificationCreateDataContract.
        /// </summary>
        public static DocClassificationCreateDataContract TransformToCreate(DocClassificationModel model)
        {
            // Maps the same fields as Transform(DocClassificationModel) but targets the create
            // contract and leaves out the audit fill, so the create payload carries no audit
            // values from the model.
            DocClassificationCreateDataContract dc = null;
            
            if (model != null)
            {

                dc = new DocClassificationCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }

                // The multi-language description is copied the same way as in Transform, one
                // contract entry for each localized value.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (var localized in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>
                        {
				            Language = localized.Language,
				            Value = localized.Value
                        });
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

                if (model.DocClassificationsId != null && model.DocClassificationsId.HasValue)
                {
                    dc.DocClassificationsId = model.DocClassificationsId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

            }

            return dc;
        }
        
        /// <summary>
        /// Transform the node list of DocClassificationModel(s) to a CustomListDataContract of DocClassificationCreateDataContract(s).
        /// </summary>
        public static CustomListDataContract<DocClassificationCreateDataContract> TransformToCreate(NodeBase<DocClassificationModelValueNode> models)
        {
            // Returns null when models is null or has no children, matching the other list
            // transforms.
            CustomListDataContract<DocClassificationCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationCreateDataContract>();
                dcs.Items = new CustomList<DocClassificationCreateDataContract>();

                foreach (DocClassificationModelValueNode model in models.ChildNodes)
                {
                    // Each child goes through TransformToCreate, so every item in this list omits
                    // audit data.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }
	    
	}
}
