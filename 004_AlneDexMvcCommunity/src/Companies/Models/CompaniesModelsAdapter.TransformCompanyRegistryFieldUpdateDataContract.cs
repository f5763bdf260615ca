/*
 * Maps between service data contracts and MVC view models for company registry fields and for skin
 * lookups by company code. The update contract for a registry field is copied into a model, either
 * one passed in or a new one, and each value is also stored as OriginalValue. The list overload
 * merges a contract list into a tree node, matching items by InternalUID so existing child models
 * are updated in place rather than duplicated. The skin overloads run in both directions: model to
 * contract for sending, and contract to model for loading.
 */
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns the passed model unchanged, which may be null, when dc is null; otherwise it
        /// fills the given model or a new one and returns it.
        /// </summary>
        public static CompanyRegistryFieldModel Transform(CompanyRegistryFieldModel model, CompanyRegistryFieldUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRegistryFieldModel();

                // InternalUID, Id, the display and availability flags, Position, DefaultLanguage
                // and VersionNumber are copied whenever dc is present, so they always overwrite
                // what the model held.
                model.InternalUID = dc.InternalUID;
                // Each copied value is also written to OriginalValue, so right after this method
                // the two match for every field it touched.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Culture values are set one by one, so languages absent from dc keep whatever the
                // model already held for them.
                if (dc.FieldName != null && dc.FieldName != null)
                    foreach (var contract in dc.FieldName)
                        model.FieldName.SetValueFromCulture(contract.Language, contract.Value);

                // Null-guarded fields keep the model's previous value when the contract carries
                // null, so a partial contract does not blank out existing data.
                if (dc.CurrentFieldLabel != null)
                {
                    model.CurrentFieldLabel.Value = dc.CurrentFieldLabel;
                    model.CurrentFieldLabel.OriginalValue = model.CurrentFieldLabel.Value;
                }
                if (dc.KnownFieldType != null)
                {
                    model.KnownFieldType.Value = dc.KnownFieldType;
                    model.KnownFieldType.OriginalValue = model.KnownFieldType.Value;
                }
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
                if (dc.DataType != null)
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
                if (dc.NumberOfCharacters != null)
                {
                    model.NumberOfCharacters.Value = dc.NumberOfCharacters;
                    model.NumberOfCharacters.OriginalValue = model.NumberOfCharacters.Value;
                }
                if (dc.SystemCustomFieldUniqueIdentifier != null)
                {
                    model.SystemCustomFieldUniqueIdentifier.Value = dc.SystemCustomFieldUniqueIdentifier;
                    model.SystemCustomFieldUniqueIdentifier.OriginalValue = model.SystemCustomFieldUniqueIdentifier.Value;
                }
                if (dc.IsSystemOriginal != null)
                {
                    model.IsSystemOriginal.Value = dc.IsSystemOriginal;
                    model.IsSystemOriginal.OriginalValue = model.IsSystemOriginal.Value;
                }
                if (dc.Options != null)
                {
                    // Options go through another Transform overload that receives the current
                    // option value, so existing option models are merged into rather than
                    // replaced.
                    model.Options.Value = CompaniesModelsAdapter.Transform(model.Options.Value, dc.Options);
                    model.Options.OriginalValue = model.Options.Value;
                }
                if (dc.CompanyRegistryFieldGroupFieldsId != null)
                {
                    model.CompanyRegistryFieldGroupFieldsId.Value = dc.CompanyRegistryFieldGroupFieldsId;
                    model.CompanyRegistryFieldGroupFieldsId.OriginalValue = model.CompanyRegistryFieldGroupFieldsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Returns the list unchanged when dcs is null or empty, so HasMoreChildNodes is then left
        /// as it was and a null list stays null.
        /// </summary>
        public static NodeBase<CompanyRegistryFieldModelValueNode> Transform(NodeBase<CompanyRegistryFieldModelValueNode> list, CustomListDataContract<CompanyRegistryFieldUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRegistryFieldModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; the existing children must
                // have distinct InternalUID values, since ToDictionary throws on a duplicate key.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New UIDs get a fresh model appended as a child and added to the index, and
                    // known UIDs are merged into the existing model. For example, if dcs holds
                    // items with UIDs A, B, A and the list is empty, A and B are appended and the
                    // second A is merged into the first A's model, leaving two children.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform(null, dc);
                        list.AddChildNode(new CompanyRegistryFieldModelValueNode(item));
                        dictionary.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new contract from the model, in the reverse direction from the loading
        /// overloads; a null model yields a null contract.
        /// </summary>
        public static SkinGetByCompanyCodeQueryResultSetDataContract Transform(SkinGetByCompanyCodeQueryResultSetModel model)
        {
            SkinGetByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new SkinGetByCompanyCodeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // SkinCodeComp is copied only when the model field exists and reports HasValue, so
                // otherwise the contract keeps its default for that property.
                if (model.SkinCodeComp != null && model.SkinCodeComp.HasValue)
                    dc.SkinCodeComp = model.SkinCodeComp.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// Otherwise each child's value is converted in order, and a child with a null value adds a
        /// null entry.
        /// </summary>
        public static CustomListDataContract<SkinGetByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<SkinGetByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SkinGetByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SkinGetByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<SkinGetByCompanyCodeQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(CompaniesModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Mirrors the registry field loader for skins: a null dc returns the model untouched, and
        /// a null SkinCodeComp leaves the model's existing value in place.
        /// </summary>
        public static SkinGetByCompanyCodeQueryResultSetModel Transform(SkinGetByCompanyCodeQueryResultSetModel model, SkinGetByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SkinGetByCompanyCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                if (dc.SkinCodeComp != null)
                {
                    model.SkinCodeComp.Value = dc.SkinCodeComp;
                    model.SkinCodeComp.OriginalValue = model.SkinCodeComp.Value;
                }
            }
            return model;
        }

    }

}
