/*
 * Converts company registry field view models, held as tree-model value nodes, into update data
 * contracts for the community service layer. The single-model overload builds a new contract and
 * copies each property only when its source node exists and reports HasValue, so properties the
 * model does not carry stay as the new contract leaves them. The collection overload walks the
 * child nodes of a tree node and runs the single-model overload on each child's value. Option
 * lists are handed on to TransformToCUDList instead of being copied here.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// A null model gives a null result. Otherwise every property is guarded by the same pair
        /// of tests, a non-null node and HasValue, so a partly filled model yields a partly filled
        /// contract.
        /// </summary>
        public static CompanyRegistryFieldUpdateDataContract TransformToUpdate(CompanyRegistryFieldModel model)
        {
            // Stays null and is returned as-is when no model is passed in.
            CompanyRegistryFieldUpdateDataContract updateDataContract = null;

            if (model != null)
            {
                updateDataContract = new CompanyRegistryFieldUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is the only member copied without a HasValue test, so it is
                    // taken over whatever the model holds.
                    updateDataContract.InternalUID = model.InternalUID;
                }
                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    // A new collection is built only when the node has a value, with one language
                    // and value pair per localized entry from GetAllValues. For example, English
                    // and German entries give a two-item FieldName, and a missing node leaves
                    // FieldName unset.
                    updateDataContract.FieldName = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode modelvalue in model.FieldName.GetAllValues())
                    {
                        updateDataContract.FieldName.Add(new MultiLanguageDataContractValue<string>{Language = modelvalue.Language, Value = modelvalue.Value});
                    }
                }
                if (model.CurrentFieldLabel != null && model.CurrentFieldLabel.HasValue)
                {
                    updateDataContract.CurrentFieldLabel = model.CurrentFieldLabel.Value;
                }
                if (model.KnownFieldType != null && model.KnownFieldType.HasValue)
                {
                    // For this member and the others written as Value.Value, the node's Value is
                    // unwrapped a second time before assignment. Members such as IsSystemMandatory
                    // or Question below take the node's Value directly.
                    updateDataContract.KnownFieldType = model.KnownFieldType.Value.Value;
                }
                if (model.DisplayInDirectoryProfile != null && model.DisplayInDirectoryProfile.HasValue)
                {
                    updateDataContract.DisplayInDirectoryProfile = model.DisplayInDirectoryProfile.Value.Value;
                }
                if (model.DisplayInRegistry != null && model.DisplayInRegistry.HasValue)
                {
                    updateDataContract.DisplayInRegistry = model.DisplayInRegistry.Value.Value;
                }
                if (model.IsMandatory != null && model.IsMandatory.HasValue)
                {
                    updateDataContract.IsMandatory = model.IsMandatory.Value.Value;
                }
                if (model.IsEditable != null && model.IsEditable.HasValue)
                {
                    updateDataContract.IsEditable = model.IsEditable.Value.Value;
                }
                if (model.AvailableToBuyers != null && model.AvailableToBuyers.HasValue)
                {
                    updateDataContract.AvailableToBuyers = model.AvailableToBuyers.Value.Value;
                }
                if (model.AvailableToSuppliers != null && model.AvailableToSuppliers.HasValue)
                {
                    updateDataContract.AvailableToSuppliers = model.AvailableToSuppliers.Value.Value;
                }
                if (model.Position != null && model.Position.HasValue)
                {
                    updateDataContract.Position = model.Position.Value.Value;
                }
                if (model.DataType != null && model.DataType.HasValue)
                {
                    updateDataContract.DataType = model.DataType.Value.Value;
                }
                if (model.IsSystemMandatory != null && model.IsSystemMandatory.HasValue)
                {
                    // From here to OneLineQuestion and beyond, the node's Value is assigned as it
                    // stands, with no second unwrap.
                    updateDataContract.IsSystemMandatory = model.IsSystemMandatory.Value;
                }
                if (model.Question != null && model.Question.HasValue)
                {
                    updateDataContract.Question = model.Question.Value;
                }
                if (model.RequiresEvidence != null && model.RequiresEvidence.HasValue)
                {
                    updateDataContract.RequiresEvidence = model.RequiresEvidence.Value;
                }
                if (model.OneLineQuestion != null && model.OneLineQuestion.HasValue)
                {
                    updateDataContract.OneLineQuestion = model.OneLineQuestion.Value;
                }
                if (model.NumberOfCharacters != null && model.NumberOfCharacters.HasValue)
                {
                    updateDataContract.NumberOfCharacters = model.NumberOfCharacters.Value;
                }
                if (model.SystemCustomFieldUniqueIdentifier != null && model.SystemCustomFieldUniqueIdentifier.HasValue)
                {
                    updateDataContract.SystemCustomFieldUniqueIdentifier = model.SystemCustomFieldUniqueIdentifier.Value;
                }
                if (model.IsSystemOriginal != null && model.IsSystemOriginal.HasValue)
                {
                    updateDataContract.IsSystemOriginal = model.IsSystemOriginal.Value;
                }
                // Options is checked for null only, with no HasValue test, and its conversion is
                // left to TransformToCUDList.
                if (model.Options != null)
                {
                    updateDataContract.Options = TransformToCUDList(model.Options);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id follows the same double-unwrap pattern, so an Id is written only when the
                    // model node reports HasValue.
                    updateDataContract.Id = model.Id.Value.Value;
                }
                if (model.CompanyRegistryFieldGroupFieldsId != null && model.CompanyRegistryFieldGroupFieldsId.HasValue)
                {
                    updateDataContract.CompanyRegistryFieldGroupFieldsId = model.CompanyRegistryFieldGroupFieldsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    updateDataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied only when present, so a model without it sends the
                    // contract's own value for that member.
                    updateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return updateDataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
        /// the result holds one contract per child, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryFieldUpdateDataContract> TransformToUpdate(NodeBase<CompanyRegistryFieldModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistryFieldUpdateDataContract> updateDataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                updateDataContracts = new CustomListDataContract<CompanyRegistryFieldUpdateDataContract>();
                // Items has to be created before the loop, because the contract's list is filled
                // through Items.Add.
                updateDataContracts.Items = new CustomList<CompanyRegistryFieldUpdateDataContract>();
                foreach (CompanyRegistryFieldModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload. A child whose
                    // Value is null therefore adds a null entry instead of being skipped, so the
                    // list keeps one entry per child.
                    updateDataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return updateDataContracts;
        }

    }
}
