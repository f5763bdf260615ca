/*
 * Converts between tree-shaped MVC models and service data contracts for company-type-by-reference
 * query parameters and company registry field documents. The list overloads walk a NodeBase's
 * child nodes and convert each child with the matching single-item overload. A null or childless
 * tree gives null rather than an empty contract list. The merge overload folds incoming contracts
 * into an existing tree, keyed by InternalUID: it updates matches in place and appends new ones.
 * The registry field doc conversions copy only the fields whose value node is present and holds a
 * value. Of the two registry paths, only the plain one also fills audit data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{

    public static partial class CompaniesModelsAdapter
    {

        /// <summary>
        /// Builds a contract list by converting each child node's model through the single-model
        /// Transform overload, keeping the tree's child order.
        /// </summary>
        public static CustomListDataContract<GetCompanyTypeByReferenceQueryParametersDataContract> Transform(NodeBase<GetCompanyTypeByReferenceQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetCompanyTypeByReferenceQueryParametersDataContract> result = null;

            // A null tree or one without children yields null, not an empty list, so callers must
            // check the result for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetCompanyTypeByReferenceQueryParametersDataContract>();
                result.Items = new CustomList<GetCompanyTypeByReferenceQueryParametersDataContract>();

                foreach(GetCompanyTypeByReferenceQueryParametersModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies a contract onto a model, creating the model when none is given. This in-place
        /// behaviour is what lets the merge overload refresh existing entries without replacing
        /// them. With a null contract it returns the model unchanged, which may be null.
        /// </summary>
        public static GetCompanyTypeByReferenceQueryParametersModel Transform(GetCompanyTypeByReferenceQueryParametersModel model, GetCompanyTypeByReferenceQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyTypeByReferenceQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue to the just-loaded value makes the loaded contract data
                // the model's baseline value.
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                // A null GetAuditFields in the contract leaves whatever the model already held, so
                // a refresh never clears that flag.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into a node tree by InternalUID. For example, if the tree holds models
        /// A and B and the contracts carry B and C, then B is refreshed in place, C is appended as
        /// a new node, and A is kept: the tree ends with three children.
        /// </summary>
        public static NodeBase<GetCompanyTypeByReferenceQueryParametersModelValueNode> Transform(NodeBase<GetCompanyTypeByReferenceQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyTypeByReferenceQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the given tree untouched, including a null
            // tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyTypeByReferenceQueryParametersModelValueNode>();
                }
                // Copies the contract list's HasMoreEntities flag onto the tree, even when the
                // tree already existed.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing models by InternalUID. ToDictionary throws ArgumentException if
                // two existing children share an InternalUID.
                Dictionary<Guid, GetCompanyTypeByReferenceQueryParametersModel> existingInList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetCompanyTypeByReferenceQueryParametersModel p;
                foreach (GetCompanyTypeByReferenceQueryParametersDataContract dc in dcs.Items)
                {
                    // New UIDs are added to the index as well. A contract that repeats a UID later
                    // in the same list therefore updates the model just created, rather than
                    // adding a second node.
                    if (!existingInList.ContainsKey(dc.InternalUID))
                    {
                        p = Transform(null, dc);
                        list.AddChildNode(new GetCompanyTypeByReferenceQueryParametersModelValueNode(p));
                        existingInList.Add(dc.InternalUID, p);
                    }
                    else
                    {
                        // The return value can be dropped because, given a non-null model,
                        // Transform mutates and returns that same instance.
                        Transform(existingInList[dc.InternalUID], dc);
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Maps a registry field doc model onto an update contract. Each field is copied only when
        /// its value node is non-null and HasValue is true; otherwise the contract keeps its
        /// default. A null model returns null.
        /// </summary>
        public static CompanyRegistryFieldDocDataContract Transform(CompanyRegistryFieldDocModel model)
        {
            CompanyRegistryFieldDocDataContract result = null;
            if (model != null)
            {
                result = new CompanyRegistryFieldDocDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.AdministrativeDocumentTemplateCode != null && model.AdministrativeDocumentTemplateCode.HasValue)
                {
                    result.AdministrativeDocumentTemplateCode = model.AdministrativeDocumentTemplateCode.Value;
                }
                if (model.CustomDocName != null && model.CustomDocName.HasValue)
                {
                    // The multi-language name is rebuilt as a new collection with one entry per
                    // language/value pair from GetAllValues, so the contract does not share the
                    // model's collection object.
                    result.CustomDocName = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.CustomDocName.GetAllValues())
                    {
                        result.CustomDocName.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = item.Language,
                            Value = item.Value,
                        });
                    }
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.DisplayInDirectoryProfile != null && model.DisplayInDirectoryProfile.HasValue)
                {
                    // The first Value reads the node, and the second unwraps the nullable it
                    // holds. The HasValue check on the node guards this unwrap.
                    result.DisplayInDirectoryProfile = model.DisplayInDirectoryProfile.Value.Value;
                }
                if (model.DisplayInRegistry != null && model.DisplayInRegistry.HasValue)
                {
                    result.DisplayInRegistry = model.DisplayInRegistry.Value.Value;
                }
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    result.IsMandatory = model.IsMandatory.Value.Value;
                }
                if (model.IsEditable != null && model.IsEditable.HasValue)
                {
                    result.IsEditable = model.IsEditable.Value.Value;
                }
                if (model.AvailableToBuyers != null && model.AvailableToBuyers.HasValue)
                {
                    result.AvailableToBuyers = model.AvailableToBuyers.Value.Value;
                }
                if (model.AvailableToSuppliers != null && model.AvailableToSuppliers.HasValue)
                {
                    result.AvailableToSuppliers = model.AvailableToSuppliers.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.CompanyRegistryConfigDocumentsId != null && model.CompanyRegistryConfigDocumentsId.HasValue)
                {
                    result.CompanyRegistryConfigDocumentsId = model.CompanyRegistryConfigDocumentsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled only on this update path; TransformToCreate makes no such
                // call.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Converts each child node's model with the update Transform, returning null for a null or
        /// childless tree.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryFieldDocDataContract> Transform(NodeBase<CompanyRegistryFieldDocModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistryFieldDocDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyRegistryFieldDocDataContract>();
                result.Items = new CustomList<CompanyRegistryFieldDocDataContract>();
                foreach (CompanyRegistryFieldDocModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Performs the same field-by-field copy as Transform, but into the create contract. It
        /// leaves out the FillAuditData step, so any change to the copied fields should be made in
        /// both methods.
        /// </summary>
        public static CompanyRegistryFieldDocCreateDataContract TransformToCreate(CompanyRegistryFieldDocModel model)
        {
            CompanyRegistryFieldDocCreateDataContract result = null;
            if (model != null)
            {
                result = new CompanyRegistryFieldDocCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.AdministrativeDocumentTemplateCode != null && model.AdministrativeDocumentTemplateCode.HasValue)
                {
                    result.AdministrativeDocumentTemplateCode = model.AdministrativeDocumentTemplateCode.Value;
                }
                if (model.CustomDocName != null && model.CustomDocName.HasValue)
                {
                    result.CustomDocName = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.CustomDocName.GetAllValues())
                    {
                        result.CustomDocName.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = item.Language,
                            Value = item.Value,
                        });
                    }
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.DisplayInDirectoryProfile != null && model.DisplayInDirectoryProfile.HasValue)
                {
                    result.DisplayInDirectoryProfile = model.DisplayInDirectoryProfile.Value.Value;
                }
                if (model.DisplayInRegistry != null && model.DisplayInRegistry.HasValue)
                {
                    result.DisplayInRegistry = model.DisplayInRegistry.Value.Value;
                }
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    result.IsMandatory = model.IsMandatory.Value.Value;
                }
                if (model.IsEditable != null && model.IsEditable.HasValue)
                {
                    result.IsEditable = model.IsEditable.Value.Value;
                }
                if (model.AvailableToBuyers != null && model.AvailableToBuyers.HasValue)
                {
                    result.AvailableToBuyers = model.AvailableToBuyers.Value.Value;
                }
                if (model.AvailableToSuppliers != null && model.AvailableToSuppliers.HasValue)
                {
                    result.AvailableToSuppliers = model.AvailableToSuppliers.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.CompanyRegistryConfigDocumentsId != null && model.CompanyRegistryConfigDocumentsId.HasValue)
                {
                    result.CompanyRegistryConfigDocumentsId = model.CompanyRegistryConfigDocumentsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// The create-contract counterpart of the list Transform. Each child goes through
        /// TransformToCreate, and a null or childless tree again yields null.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryFieldDocCreateDataContract> TransformToCreate(NodeBase<CompanyRegistryFieldDocModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistryFieldDocCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyRegistryFieldDocCreateDataContract>();
                result.Items = new CustomList<CompanyRegistryFieldDocCreateDataContract>();
                foreach (CompanyRegistryFieldDocModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }
            return result;
        }

    }

}
