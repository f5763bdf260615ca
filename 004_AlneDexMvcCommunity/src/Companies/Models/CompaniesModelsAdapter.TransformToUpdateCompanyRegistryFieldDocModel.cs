/*
 * Converts company registry field document view models to service data contracts and back.
 * TransformToUpdate builds an update contract that copies only the model fields whose wrapper is
 * non-null and HasValue, so unset fields keep the contract's defaults; its list overload does this
 * for each child node of a tree. Transform copies a read contract into a new or given model,
 * setting each field's Value and OriginalValue to the same value, and then fills the audit data.
 * The list Transform merges contracts into a node tree keyed by InternalUID, updating models
 * already present and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models {
    public static partial class CompaniesModelsAdapter {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but every other field is
        /// copied only when its wrapper object exists and reports HasValue, so one update contract
        /// can carry just the fields the model has values for.
        /// </summary>
        public static CompanyRegistryFieldDocUpdateDataContract TransformToUpdate(CompanyRegistryFieldDocModel model) {
            CompanyRegistryFieldDocUpdateDataContract dc = null;

            if (model != null) {
               dc = new CompanyRegistryFieldDocUpdateDataContract();

               if ((model != null)) ((EntityDataContract)dc).InternalUID = model.InternalUID;

               if (((model.AdministrativeDocumentTemplateCode != null) && model.AdministrativeDocumentTemplateCode.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).AdministrativeDocumentTemplateCode = model.AdministrativeDocumentTemplateCode.Value;

               // The multi-language name gets a new collection only when the model has a value,
               // and it holds one entry per language/value pair from GetAllValues, in that order.
               if (((model.CustomDocName != null) && model.CustomDocName.HasValue)) {
                   ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).CustomDocName = new MultiLanguageDataContractValueCollection<string>();

                   foreach (var localeValue in model.CustomDocName.GetAllValues()) {
                       ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).CustomDocName.Add(new MultiLanguageDataContractValue<string> {
                           Language = localeValue.Language,
                           Value = localeValue.Value
                       });
                   }
               }

               if (((model.Name != null) && model.Name.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).Name = model.Name.Value;

               // The model wrapper holds a nullable here, so the first Value reads the wrapper and
               // the second reads the nullable's underlying value; the same applies to the other
               // flag fields, Id and VersionNumber below.
               if (((model.DisplayInDirectoryProfile != null) && model.DisplayInDirectoryProfile.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).DisplayInDirectoryProfile = model.DisplayInDirectoryProfile.Value.Value;

               if (((model.DisplayInRegistry != null) && model.DisplayInRegistry.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).DisplayInRegistry = model.DisplayInRegistry.Value.Value;

               if (((model.IsMandatory != null) && model.IsMandatory.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).IsMandatory = model.IsMandatory.Value.Value;

               if (((model.IsEditable != null) && model.IsEditable.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).IsEditable = model.IsEditable.Value.Value;

               if (((model.AvailableToBuyers != null) && model.AvailableToBuyers.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).AvailableToBuyers = model.AvailableToBuyers.Value.Value;

               if (((model.AvailableToSuppliers != null) && model.AvailableToSuppliers.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).AvailableToSuppliers = model.AvailableToSuppliers.Value.Value;

               if (((model.Id != null) && model.Id.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).Id = model.Id.Value.Value;

               if (((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).UniqueIdentifier = model.UniqueIdentifier.Value;

               if (((model.CompanyRegistryConfigDocumentsId != null) && model.CompanyRegistryConfigDocumentsId.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).CompanyRegistryConfigDocumentsId = model.CompanyRegistryConfigDocumentsId.Value;

               if (((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).DefaultLanguage = model.DefaultLanguage.Value;

               if (((model.VersionNumber != null) && model.VersionNumber.HasValue)) ((CompanyRegistryFieldDocUpdateDataContractGenerated)dc).VersionNumber = model.VersionNumber.Value.Value;

            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Items
        /// follow the child node order, and a node whose Value is null adds a null item, because
        /// the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryFieldDocUpdateDataContract> TransformToUpdate(NodeBase<CompanyRegistryFieldDocModelValueNode> models) {
            CustomListDataContract<CompanyRegistryFieldDocUpdateDataContract> dc = null;

            if ((models != null) && models.HasChildNodes) {
               dc = new CustomListDataContract<CompanyRegistryFieldDocUpdateDataContract>();
               dc.Items = new CustomList<CompanyRegistryFieldDocUpdateDataContract>();

               foreach (CompanyRegistryFieldDocModelValueNode node in models.ChildNodes) {
                   dc.Items.Add(TransformToUpdate(node.Value));
               }
            }

            return dc;
        }

        /// <summary>
        /// When dc is null, the given model is returned untouched, even if it is null. Otherwise a
        /// model is created if needed and each field's Value and OriginalValue are set to the same
        /// contract value, so the two match right after loading.
        /// </summary>
        public static CompanyRegistryFieldDocModel Transform(CompanyRegistryFieldDocModel model, CompanyRegistryFieldDocDataContract dc) {
            if (dc != null) {
               if (model == null) model = new CompanyRegistryFieldDocModel();

               model.InternalUID = dc.InternalUID;

               model.Id.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).Id;
               model.Id.OriginalValue = model.Id.Value;
               // The template code, custom name and config documents id are guarded, so on an
               // existing model they keep their earlier values when the contract has none. The
               // other fields are overwritten even when the contract holds null.
               if (((CompanyRegistryFieldDocDataContractGenerated)dc).AdministrativeDocumentTemplateCode != null) {
                   model.AdministrativeDocumentTemplateCode.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).AdministrativeDocumentTemplateCode;
                   model.AdministrativeDocumentTemplateCode.OriginalValue = model.AdministrativeDocumentTemplateCode.Value;
               }

               // This loop only sets values per culture and clears nothing, so on an existing
               // model any language missing from the contract keeps whatever the model held
               // before.
               if ((((CompanyRegistryFieldDocDataContractGenerated)dc).CustomDocName != null) && (((CompanyRegistryFieldDocDataContractGenerated)dc).CustomDocName != null)) {
                   foreach (MultiLanguageDataContractValue<string> cultureValue in ((CompanyRegistryFieldDocDataContractGenerated)dc).CustomDocName) {
                     model.CustomDocName.SetValueFromCulture(cultureValue.Language, cultureValue.Value);
                  }
               }

               model.Name.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).Name;
               model.Name.OriginalValue = model.Name.Value;
               model.DisplayInDirectoryProfile.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).DisplayInDirectoryProfile;
               model.DisplayInDirectoryProfile.OriginalValue = model.DisplayInDirectoryProfile.Value;
               model.DisplayInRegistry.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).DisplayInRegistry;
               model.DisplayInRegistry.OriginalValue = model.DisplayInRegistry.Value;
               model.IsMandatory.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).IsMandatory;
               model.IsMandatory.OriginalValue = model.IsMandatory.Value;
               model.IsEditable.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).IsEditable;
               model.IsEditable.OriginalValue = model.IsEditable.Value;
               model.AvailableToBuyers.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).AvailableToBuyers;
               model.AvailableToBuyers.OriginalValue = model.AvailableToBuyers.Value;
               model.AvailableToSuppliers.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).AvailableToSuppliers;
               model.AvailableToSuppliers.OriginalValue = model.AvailableToSuppliers.Value;
               model.UniqueIdentifier.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).UniqueIdentifier;
               model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
               if (((CompanyRegistryFieldDocDataContractGenerated)dc).CompanyRegistryConfigDocumentsId.HasValue) {
                   model.CompanyRegistryConfigDocumentsId.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).CompanyRegistryConfigDocumentsId;
                   model.CompanyRegistryConfigDocumentsId.OriginalValue = model.CompanyRegistryConfigDocumentsId.Value;
               }

               model.DefaultLanguage.Value = ((CompanyRegistryFieldDocDataContractGenerated)dc).DefaultLanguage;
               model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;


              // Audit data is filled last, through the base types: the model as MVCEntityModelBase
              // and the contract as EntityDataContract.
              ModelAdapterHelper.FillModelAudit((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)model, (EntityDataContract)dc);
           }

            return model;
        }

        /// <summary>
        /// Returns the list as given, possibly null, when dcs is null or empty, and in that case
        /// HasMoreChildNodes is not updated either.
        /// </summary>
        public static NodeBase<CompanyRegistryFieldDocModelValueNode> Transform(NodeBase<CompanyRegistryFieldDocModelValueNode> list, CustomListDataContract<CompanyRegistryFieldDocDataContract> dcs) {
            if ((dcs != null) && (dcs.Count > 0)) {
               if (list == null) list = new NodeBase<CompanyRegistryFieldDocModelValueNode>();

               // Takes the contract list's HasMoreEntities flag so the tree can show whether the
               // service holds more entries than this page.
               list.HasMoreChildNodes = dcs.HasMoreEntities;

               // The lookup is built from the nodes already present. ToDictionary throws an
               // ArgumentException if two existing nodes share an InternalUID.
               Dictionary<Guid, CompanyRegistryFieldDocModel> addedModelsByInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

               // Example: the list holds model A and dcs holds A, B, B. A is updated in place, B
               // is transformed and appended once, and the second B updates that new node instead
               // of adding a duplicate.
               foreach (CompanyRegistryFieldDocDataContract dc in dcs.Items)
               if (!addedModelsByInternalUID.ContainsKey(dc.InternalUID)) {

              CompanyRegistryFieldDocModel model = Transform(null, dc);
               list.AddChildNode(new CompanyRegistryFieldDocModelValueNode(model));
               // Recording the new model here is what lets a later contract with the same
               // InternalUID in the same batch update it and not append it again.
               addedModelsByInternalUID.Add(dc.InternalUID, model);
            } else {
               // The existing model is changed in place, so its node stays where it was in the
               // tree and only its field values change.
               Transform(addedModelsByInternalUID[dc.InternalUID], dc);
            }
            }

            return list;
        }
    }
}
