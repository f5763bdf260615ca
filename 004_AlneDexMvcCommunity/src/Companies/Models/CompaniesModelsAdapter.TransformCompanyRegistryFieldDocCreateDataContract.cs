/*
 * Maps the service contracts for company registry field documents into view models and back. Each
 * single-item Transform copies a contract's fields onto a model, creating the model when none is
 * passed, and sets OriginalValue equal to Value so every copied field starts out in step with its
 * source. The list overloads merge a page of contracts into a tree node, matching existing
 * children by InternalUID and calling the single-item Transform for each contract. The last method
 * goes the other way, building a query-parameter contract from its model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models
{    public static partial class CompaniesModelsAdapter
    {        
        /// <summary>
        /// Fills a model from a create contract and returns it; a null contract returns the given
        /// model untouched, which may itself be null.
        /// </summary>
        public static CompanyRegistryFieldDocModel Transform(CompanyRegistryFieldDocModel model, CompanyRegistryFieldDocCreateDataContract dc)           
        {
            if (dc != null)
            {
                // A fresh model is created only here, so callers may pass null to mean "build a
                // new one" or pass an existing model to overwrite it in place.
                if (model == null)
                    model = new CompanyRegistryFieldDocModel();
                //Base                
                model.InternalUID = dc.InternalUID;
                // Pairing Value with OriginalValue right after it marks the field as loaded rather
                // than edited, so a later comparison of the two sees no change for data that came
                // from the service.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // When the contract carries no template code, the model keeps whatever code it
                // already held instead of being cleared.
                if (dc.AdministrativeDocumentTemplateCode != null)
                {
                    model.AdministrativeDocumentTemplateCode.Value = dc.AdministrativeDocumentTemplateCode;
                    model.AdministrativeDocumentTemplateCode.OriginalValue = model.AdministrativeDocumentTemplateCode.Value;
                }
                // Names are merged per culture: each language in the contract overwrites that
                // language on the model, and languages the contract lacks keep their earlier text.
                if (dc.CustomDocName != null && dc.CustomDocName != null)
                {
                    foreach(var item in dc.CustomDocName)
                    {
                        model.CustomDocName.SetValueFromCulture(item.Language,item.Value);
                    }
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.DisplayInDirectoryProfile.Value = dc.DisplayInDirectoryProfile;
                model.DisplayInDirectoryProfile.OriginalValue = model.DisplayInDirectoryProfile.Value;
                model.DisplayInRegistry.Value = dc.DisplayInRegistry;
                model.DisplayInRegistry.OriginalValue = model.DisplayInRegistry.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                model.IsEditable.Value = dc.IsEditable;
                model.IsEditable.OriginalValue = model.IsEditable.Value;
                model.AvailableToBuyers.Value = dc.AvailableToBuyers;
                model.AvailableToBuyers.OriginalValue = model.AvailableToBuyers.Value;
                model.AvailableToSuppliers.Value = dc.AvailableToSuppliers;
                model.AvailableToSuppliers.OriginalValue = model.AvailableToSuppliers.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Only a present identifier is copied; an empty one leaves the model's existing
                // value and its OriginalValue as they were.
                if (dc.CompanyRegistryConfigDocumentsId.HasValue)
                {
                    model.CompanyRegistryConfigDocumentsId.Value = dc.CompanyRegistryConfigDocumentsId;
                    model.CompanyRegistryConfigDocumentsId.OriginalValue = model.CompanyRegistryConfigDocumentsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;                
        }
        /// <summary>
        /// Merges a page of create contracts into a tree node and returns the node, or returns the
        /// given node unchanged when the page is null or empty.
        /// </summary>
        public static NodeBase<CompanyRegistryFieldDocModelValueNode> Transform(NodeBase<CompanyRegistryFieldDocModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldDocCreateDataContract> dcs)           
        {
            if (dcs?.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldDocModelValueNode>();
                // The paging flag is copied from the incoming page, so it always reflects the most
                // recently merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys the node's current children by InternalUID; the existing children must have
                // distinct InternalUID values, since ToDictionary throws on a repeated key.
                Dictionary<Guid, CompanyRegistryFieldDocModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Unseen contracts become new child nodes, while known ones are rewritten
                        // in place through the dictionary, so node order and identity are kept for
                        // existing children.
                        var model = CompaniesModelsAdapter.Transform((CompanyRegistryFieldDocModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldDocModelValueNode(model));
                        // Registering the new model at once means a repeat InternalUID later in
                        // the same page updates this model; for an incoming page A, B, A the node
                        // gains two children and the second A overwrites the first A's fields.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                        CompaniesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);                        
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the create overload, but from an update contract, which also carries a
        /// version number.
        /// </summary>
        public static CompanyRegistryFieldDocModel Transform(CompanyRegistryFieldDocModel model, CompanyRegistryFieldDocUpdateDataContract dc)           
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRegistryFieldDocModel();
                //Base                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.AdministrativeDocumentTemplateCode != null)
                {
                    model.AdministrativeDocumentTemplateCode.Value = dc.AdministrativeDocumentTemplateCode;
                    model.AdministrativeDocumentTemplateCode.OriginalValue = model.AdministrativeDocumentTemplateCode.Value;
                }
                if (dc.CustomDocName != null && dc.CustomDocName != null)
                {
                    foreach(var item in dc.CustomDocName)
                    {
                        model.CustomDocName.SetValueFromCulture(item.Language,item.Value);
                    }
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.DisplayInDirectoryProfile.Value = dc.DisplayInDirectoryProfile;
                model.DisplayInDirectoryProfile.OriginalValue = model.DisplayInDirectoryProfile.Value;
                model.DisplayInRegistry.Value = dc.DisplayInRegistry;
                model.DisplayInRegistry.OriginalValue = model.DisplayInRegistry.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                model.IsEditable.Value = dc.IsEditable;
                model.IsEditable.OriginalValue = model.IsEditable.Value;
                model.AvailableToBuyers.Value = dc.AvailableToBuyers;
                model.AvailableToBuyers.OriginalValue = model.AvailableToBuyers.Value;
                model.AvailableToSuppliers.Value = dc.AvailableToSuppliers;
                model.AvailableToSuppliers.OriginalValue = model.AvailableToSuppliers.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.CompanyRegistryConfigDocumentsId.HasValue)
                {
                    model.CompanyRegistryConfigDocumentsId.Value = dc.CompanyRegistryConfigDocumentsId;
                    model.CompanyRegistryConfigDocumentsId.OriginalValue = model.CompanyRegistryConfigDocumentsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // The version number is copied with the other fields, so a model rebuilt from an
                // update contract holds the version the service returned.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;                
        }
        /// <summary>
        /// Merges a page of update contracts with the same rules as the create-contract overload:
        /// match by InternalUID, add the unseen ones, update the known ones in place, and leave the
        /// node unchanged for a null or empty page.
        /// </summary>
        public static NodeBase<CompanyRegistryFieldDocModelValueNode> Transform(NodeBase<CompanyRegistryFieldDocModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldDocUpdateDataContract> dcs)           
        {
            if (dcs?.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldDocModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyRegistryFieldDocModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = CompaniesModelsAdapter.Transform((CompanyRegistryFieldDocModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldDocModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                        CompaniesModelsAdapter.Transform(dictionary[dc.InternalUID], dc);                        
                }
            }
            return list;
        }
                /// <summary>
                /// Builds a query-parameter contract from its model; a null model yields null
                /// rather than an empty contract.
                /// </summary>
                public static GetWantToDOsInCompanyTypesQueryParametersDataContract Transform(GetWantToDOsInCompanyTypesQueryParametersModel model)
        {
            GetWantToDOsInCompanyTypesQueryParametersDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetWantToDOsInCompanyTypesQueryParametersDataContract();
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // The country code is copied only when the model holds one, so the contract's own
                // default stays in place otherwise.
                if (model.TypeCountryCode != null && model.TypeCountryCode.HasValue)
                    dataContract.TypeCountryCode = model.TypeCountryCode.Value;
                // State is read through two Value levels, the model field's value and then the
                // value inside it, and is copied only when the model field reports a value.
                if (model.State != null && model.State.HasValue)
                    dataContract.State = model.State.Value.Value;
            }
            // Returns the new contract, or null when no model was given.
            return dataContract;
        }

    }
}
