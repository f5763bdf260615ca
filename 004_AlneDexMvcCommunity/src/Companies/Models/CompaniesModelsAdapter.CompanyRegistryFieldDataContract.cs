/*
 * Maps company registry field data contracts from the service layer onto MVC view models, for one
 * field or for a tree of field nodes. The single-item Transform copies each contract value into
 * the model's Value and then mirrors it into OriginalValue, so a freshly mapped field starts with
 * the two equal. The list Transform merges contracts into an existing node tree by InternalUID,
 * reusing the single-item Transform to create new models or refresh existing ones. Both methods
 * return their target argument, creating it only when there is data to map.
 */
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyRegistryFieldDataContract
        /// <summary>
        /// Fills the given model from the contract, or a new model when model is null; with a null
        /// contract nothing is mapped and the argument is returned as is, which may be null.
        /// </summary>
        public static CompanyRegistryFieldModel Transform(CompanyRegistryFieldModel model, CompanyRegistryFieldDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRegistryFieldModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Field names arrive as one entry per language and are set culture by culture, so
                // cultures absent from the contract keep whatever the model already held.
                if (dc.FieldName != null && dc.FieldName != null)
                {
                    foreach (MultiLanguageDataContractValue<string> cult in dc.FieldName)
                        model.FieldName.SetValueFromCulture(cult.Language, cult.Value);
                }
                // Optional values like this one are copied only when present, so when an existing
                // model is refreshed, a null in the contract leaves the model's current Value and
                // OriginalValue untouched rather than clearing them.
                if (dc.CurrentFieldLabel != null)
                {
                    model.CurrentFieldLabel.Value = dc.CurrentFieldLabel;
                    model.CurrentFieldLabel.OriginalValue = model.CurrentFieldLabel.Value;
                }
                if (dc.KnownFieldType.HasValue)
                {
                    model.KnownFieldType.Value = dc.KnownFieldType;
                    model.KnownFieldType.OriginalValue = model.KnownFieldType.Value;
                }
                // These flags, Position and DefaultLanguage are copied unconditionally, so a
                // refresh always overwrites them with the contract's values.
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
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                if (dc.DataType.HasValue)
                {
                    model.DataType.Value = dc.DataType;
                    model.DataType.OriginalValue = model.DataType.Value;
                }
                if (dc.IsSystemMandatory != null)
                {
                    model.IsSystemMandatory.Value = dc.IsSystemMandatory;
                    model.IsSystemMandatory.OriginalValue = model.IsSystemMandatory.Value;
                }

                if (dc.Question != null)
                {
                    model.Question.Value = dc.Question;
                    model.Question.OriginalValue = model.Question.Value;
                }
                if (dc.RequiresEvidence != null)
                {
                    model.RequiresEvidence.Value = dc.RequiresEvidence;
                    model.RequiresEvidence.OriginalValue = model.RequiresEvidence.Value;
                }
                if (dc.OneLineQuestion != null)
                {
                    model.OneLineQuestion.Value = dc.OneLineQuestion;
                    model.OneLineQuestion.OriginalValue = model.OneLineQuestion.Value;
                }
                if (dc.NumberOfCharacters.HasValue)
                {
                    model.NumberOfCharacters.Value = dc.NumberOfCharacters;
                    model.NumberOfCharacters.OriginalValue = model.NumberOfCharacters.Value;
                }
                if (dc.SystemCustomFieldUniqueIdentifier != null)
                {
                    model.SystemCustomFieldUniqueIdentifier.Value = dc.SystemCustomFieldUniqueIdentifier;
                    model.SystemCustomFieldUniqueIdentifier.OriginalValue = model.SystemCustomFieldUniqueIdentifier.Value;
                }
                if (dc.IsSystemOriginal.HasValue)
                {
                    model.IsSystemOriginal.Value = dc.IsSystemOriginal;
                    model.IsSystemOriginal.OriginalValue = model.IsSystemOriginal.Value;
                }
                // Options are mapped through another Transform overload that receives the model's
                // current options value, and the result is stored back and mirrored into
                // OriginalValue.
                if (dc.Options != null)
                { 
                    model.Options.Value = Transform(model.Options.Value, dc.Options); 
                    model.Options.OriginalValue = model.Options.Value; 
                }
                if (dc.CompanyRegistryFieldGroupFieldsId.HasValue)
                {
                    model.CompanyRegistryFieldGroupFieldsId.Value = dc.CompanyRegistryFieldGroupFieldsId;
                    model.CompanyRegistryFieldGroupFieldsId.OriginalValue = model.CompanyRegistryFieldGroupFieldsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled last, after all field values are in place.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges a page of contracts into the node tree, adding nodes for new InternalUIDs and
        /// updating the models of ones already present.
        /// </summary>
        public static NodeBase<CompanyRegistryFieldModelValueNode> Transform(NodeBase<CompanyRegistryFieldModelValueNode> list, CustomListDataContract<CompanyRegistryFieldDataContract> dcs)
        {
            // A null or empty contract list skips all work, so a null list stays null and an
            // existing list keeps its HasMoreChildNodes value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the nodes already in the list; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<System.Guid, CompanyRegistryFieldModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyRegistryFieldDataContract dc in dcs.Items)
                {
                    // Adding each new model to the index means a repeated InternalUID later in the
                    // same batch updates that model instead of adding a second node; for a list
                    // holding A and contracts A, B, B, A is updated, B is added once and then
                    // refreshed.
                    if (!index.ContainsKey(dc.InternalUID))
                    {
                        CompanyRegistryFieldModel model = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistryFieldModelValueNode(model));
                        index.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(index[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion
    }
}
