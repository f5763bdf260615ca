/*
 * Converts a company registry field view model, made of tree value nodes, into the create data
 * contract for the service layer, and converts a node of such models into a list contract. Each
 * property is copied only when its node is non-null and reports HasValue, so unset properties keep
 * the contract's defaults. The list method calls the single-model method once per child node, and
 * options are handed to TransformToCUDList.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null; otherwise returns a new contract filled from whichever
        /// model nodes carry a value.
        /// </summary>
        public static CompanyRegistryFieldCreateDataContract TransformToCreate(CompanyRegistryFieldModel model)
        {
            CompanyRegistryFieldCreateDataContract result = null;
            if (model != null)
            {
                result = new CompanyRegistryFieldCreateDataContract();
          
                // InternalUID is copied without any HasValue test, unlike every other property
                // below, so it is always assigned once the model is non-null.
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Each localized entry becomes one language/value pair in a new collection; when
                // FieldName is null or has no value, result.FieldName is not assigned at all.
                if (model.FieldName != null && model.FieldName.HasValue)
                {
                    result.FieldName = new MultiLanguageDataContractValueCollection<String>();
                    foreach (LocalizedStringValueNode item in model.FieldName.GetAllValues())
                    {
                        result.FieldName.Add(new MultiLanguageDataContractValue<String>() { Language = item.Language, Value = item.Value });
                    }
                }

                if (model.CurrentFieldLabel != null && model.CurrentFieldLabel.HasValue)
                {
                    result.CurrentFieldLabel = model.CurrentFieldLabel.Value;
                }

                // Properties read as .Value.Value are unwrapped twice, first the node and then the
                // value it holds; the null and HasValue tests on the node are the only guards
                // before that second read.
                if (model.KnownFieldType != null && model.KnownFieldType.HasValue)
                {
                    result.KnownFieldType = model.KnownFieldType.Value.Value;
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

                if (model.Position != null && model.Position.HasValue)
                {
                    result.Position = model.Position.Value.Value;
                }

                if (model.DataType != null && model.DataType.HasValue)
                {
                    result.DataType = model.DataType.Value.Value;
                }

                // From here on, most properties take the node's Value directly with a single
                // unwrap.
                if (model.IsSystemMandatory != null && model.IsSystemMandatory.HasValue)
                {
                    result.IsSystemMandatory = model.IsSystemMandatory.Value;
                }

                if (model.Question != null && model.Question.HasValue)
                {
                    result.Question = model.Question.Value;
                }

                if (model.RequiresEvidence != null && model.RequiresEvidence.HasValue)
                {
                    result.RequiresEvidence = model.RequiresEvidence.Value;
                }

                if (model.OneLineQuestion != null && model.OneLineQuestion.HasValue)
                {
                    result.OneLineQuestion = model.OneLineQuestion.Value;
                }

                if (model.NumberOfCharacters != null && model.NumberOfCharacters.HasValue)
                {
                    result.NumberOfCharacters = model.NumberOfCharacters.Value;
                }

                if (model.SystemCustomFieldUniqueIdentifier != null && model.SystemCustomFieldUniqueIdentifier.HasValue)
                {
                    result.SystemCustomFieldUniqueIdentifier = model.SystemCustomFieldUniqueIdentifier.Value;
                }

                if (model.IsSystemOriginal != null && model.IsSystemOriginal.HasValue)
                {
                    result.IsSystemOriginal = model.IsSystemOriginal.Value;
                }

                // Options is tested only for null, not HasValue, and the whole node is passed to
                // TransformToCUDList to build the options list.
                if (model.Options != null)
                {
                    result.Options = CompaniesModelsAdapter.TransformToCUDList(model.Options);
                }

                // The Id is copied into the create contract as well when the model carries one.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                if (model.CompanyRegistryFieldGroupFieldsId != null && model.CompanyRegistryFieldGroupFieldsId.HasValue)
                {
                    result.CompanyRegistryFieldGroupFieldsId = model.CompanyRegistryFieldGroupFieldsId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Null here means the input model was null.
            return result;
        }

        /// <summary>
        /// Returns null both when models is null and when it has no child nodes, so an empty list
        /// contract is never produced.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryFieldCreateDataContract> TransformToCreate(NodeBase<CompanyRegistryFieldModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistryFieldCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyRegistryFieldCreateDataContract>();
                result.Items = new CustomList<CompanyRegistryFieldCreateDataContract>();
                foreach (CompanyRegistryFieldModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null yields a null item, because the single-model
                    // overload returns null. For example, three children with the second one's
                    // Value null give a list of three entries with null in the middle.
                    result.Items.Add( TransformToCreate(item.Value));
                }
            }
            return result;
        }
    }
}
