/*
 * Copies administrative document template models from the MVC layer into the service data
 * contracts used for creating and updating templates, either one at a time or for every child of a
 * tree node. Each property is copied only when its source value is present, so an absent value
 * leaves the contract's own default in place. Collection properties are converted by
 * SOAAdapter.Transform or TransformToCUDList rather than assigned directly. The two list overloads
 * call the matching single-item method for each child node, so the per-field rules hold for every
 * item in the list.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {

        /// <summary>
        /// Model => DataTransfer
        /// </summary>
        public static AdministrativeDocumentTemplateDataContract Transform(AdministrativeDocumentTemplateModel model)
        {
            // Starts as null so that a null model produces a null contract instead of an empty
            // one.
            AdministrativeDocumentTemplateDataContract result = null;

            // Every read of model below depends on this check; without it the first property
            // access would throw a NullReferenceException.
            if (model != null)
            {
                result = new AdministrativeDocumentTemplateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any presence test, so it is assigned whatever
                    // value the model holds.
                    result.InternalUID = model.InternalUID;
                }
                // Name and Code are read with a single Value, while most other fields are read
                // with two. The wrapper must be non-null and report HasValue before it is read;
                // otherwise the contract property is left untouched.
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // The first Value unwraps the model wrapper and the second reads the value it
                    // holds. Only the outer null and HasValue checks guard this, so those two
                    // checks alone decide whether the inner value is read.
                    result.IsActive = model.IsActive.Value.Value;
                }
                if (model.ValidationTime != null && model.ValidationTime.HasValue)
                {
                    result.ValidationTime = model.ValidationTime.Value.Value;
                }
                if (model.Periodicity != null && model.Periodicity.HasValue)
                {
                    result.Periodicity = model.Periodicity.Value.Value;
                }
                if (model.SubstituteLast != null && model.SubstituteLast.HasValue)
                {
                    result.SubstituteLast = model.SubstituteLast.Value;
                }
                if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
                {
                    result.SpecificLanguage = model.SpecificLanguage.Value.Value;
                }
                if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
                {
                    result.TimeMeasurement = model.TimeMeasurement.Value.Value;
                }
                if (model.AllMarketsAndPortals != null && model.AllMarketsAndPortals.HasValue)
                {
                    result.AllMarketsAndPortals = model.AllMarketsAndPortals.Value.Value;
                }
                // Id collections need only a null check, because SOAAdapter.Transform converts the
                // whole collection. For example, MarketsIds being null leaves result.MarketsIds at
                // its default, while an empty MarketsIds is still passed to the converter.
                if (model.MarketsIds != null)
                {
                    result.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                }
                if (model.PortalsIds != null)
                {
                    result.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    result.DocumentType = model.DocumentType.Value.Value;
                }
                if (model.CompanyType != null && model.CompanyType.HasValue)
                {
                    result.CompanyType = model.CompanyType.Value.Value;
                }
                if (model.AllCountries != null && model.AllCountries.HasValue)
                {
                    result.AllCountries = model.AllCountries.Value.Value;
                }
                // ForeignCountries and ParameterTemplates go through TransformToCUDList instead of
                // SOAAdapter.Transform, so their list shape in the contract comes from that
                // method.
                if (model.ForeignCountries != null)
                {
                    result.ForeignCountries = TransformToCUDList(model.ForeignCountries);
                }
                if (model.DocumentRelationIds != null)
                {
                    result.DocumentRelationIds = SOAAdapter.Transform(model.DocumentRelationIds);
                }
                if (model.ParameterTemplates != null)
                {
                    result.ParameterTemplates = TransformToCUDList(model.ParameterTemplates);
                }
                if (model.AdministrativeDossierTemplateId != null && model.AdministrativeDossierTemplateId.HasValue)
                {
                    result.AdministrativeDossierTemplateId = model.AdministrativeDossierTemplateId.Value.Value;
                }
                if (model.FamilyId != null && model.FamilyId.HasValue)
                {
                    result.FamilyId = model.FamilyId.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                // Runs only after every field has been copied, and only for non-null models,
                // passing both the new contract and the source model. TransformToUpdate does not
                // make this call.
                ModelHelper.FillAuditData(result, model);
            }

            // Is null for a null model; otherwise it is a contract in which only the present
            // fields were assigned.
            return result;
        }

        /// <summary>
        /// Model => DataTransfer
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateDataContract> Transform(NodeBase<AdministrativeDocumentTemplateModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateDataContract> result = null;

            // Returns null, not an empty list, both when models is null and when it has no
            // children. Callers must handle null in either case.
            if (models != null && models.HasChildNodes == true)
            {
                result = new CustomListDataContract<AdministrativeDocumentTemplateDataContract>();
                result.Items = new CustomList<AdministrativeDocumentTemplateDataContract>();
                foreach (AdministrativeDocumentTemplateModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform, which returns
                    // null for a null model. A child whose Value is null therefore adds a null
                    // item rather than being skipped. For example, three children with one null
                    // Value give a list of three items, one of them null.
                    result.Items.Add(AdministrativedocumentsModelsAdapter.Transform(model.Value));
                }
            }

            // When it is not null, the list holds one entry per child node, in the order
            // ChildNodes enumerates them.
            return result;
        }

        /// <summary>
        /// Model => DataTransfer
        /// </summary>
        public static AdministrativeDocumentTemplateUpdateDataContract TransformToUpdate(AdministrativeDocumentTemplateModel model)
        {
            // Same null-in, null-out rule as Transform: no update contract is built for a null
            // model.
            AdministrativeDocumentTemplateUpdateDataContract result = null;

            if (model != null)
            {
                // The field-by-field copy below matches Transform, including the same presence
                // checks and collection converters, so a change to one method's mapping usually
                // needs the same change in the other.
                result = new AdministrativeDocumentTemplateUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    result.Name = model.Name.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    result.IsActive = model.IsActive.Value.Value;
                }
                if (model.ValidationTime != null && model.ValidationTime.HasValue)
                {
                    result.ValidationTime = model.ValidationTime.Value.Value;
                }
                if (model.Periodicity != null && model.Periodicity.HasValue)
                {
                    result.Periodicity = model.Periodicity.Value.Value;
                }
                if (model.SubstituteLast != null && model.SubstituteLast.HasValue)
                {
                    result.SubstituteLast = model.SubstituteLast.Value;
                }
                if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
                {
                    result.SpecificLanguage = model.SpecificLanguage.Value.Value;
                }
                if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
                {
                    result.TimeMeasurement = model.TimeMeasurement.Value.Value;
                }
                if (model.AllMarketsAndPortals != null && model.AllMarketsAndPortals.HasValue)
                {
                    result.AllMarketsAndPortals = model.AllMarketsAndPortals.Value.Value;
                }
                if (model.MarketsIds != null)
                {
                    result.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                }
                if (model.PortalsIds != null)
                {
                    result.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    result.DocumentType = model.DocumentType.Value.Value;
                }
                if (model.CompanyType != null && model.CompanyType.HasValue)
                {
                    result.CompanyType = model.CompanyType.Value.Value;
                }
                if (model.AllCountries != null && model.AllCountries.HasValue)
                {
                    result.AllCountries = model.AllCountries.Value.Value;
                }
                if (model.ForeignCountries != null)
                {
                    result.ForeignCountries = TransformToCUDList(model.ForeignCountries);
                }
                if (model.DocumentRelationIds != null)
                {
                    result.DocumentRelationIds = SOAAdapter.Transform(model.DocumentRelationIds);
                }
                if (model.ParameterTemplates != null)
                {
                    result.ParameterTemplates = TransformToCUDList(model.ParameterTemplates);
                }
                if (model.AdministrativeDossierTemplateId != null && model.AdministrativeDossierTemplateId.HasValue)
                {
                    result.AdministrativeDossierTemplateId = model.AdministrativeDossierTemplateId.Value.Value;
                }
                if (model.FamilyId != null && model.FamilyId.HasValue)
                {
                    result.FamilyId = model.FamilyId.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }
                // VersionNumber is copied only by the update mapping. Unlike Transform, this
                // method does not call FillAuditData.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // Is null for a null model; otherwise it is an update contract holding only the fields
            // that had values, plus VersionNumber when present.
            return result;
        }

        /// <summary>
        /// Model => DataTransfer
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract> TransformToUpdate(NodeBase<AdministrativeDocumentTemplateModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract> result = null;

            // Uses the same null-or-childless rule as the create-list overload, so an input with
            // no children gives null rather than an empty list.
            if (models != null && models.HasChildNodes == true)
            {
                result = new CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract>();
                result.Items = new CustomList<AdministrativeDocumentTemplateUpdateDataContract>();
                foreach (AdministrativeDocumentTemplateModelValueNode model in models.ChildNodes)
                {
                    // Each child node's Value is passed to TransformToUpdate, so null Values
                    // become null items, just as in the create-list overload.
                    result.Items.Add(AdministrativedocumentsModelsAdapter.TransformToUpdate(model.Value));
                }
            }

            // Is null or a list whose item count equals the number of child nodes, each item built
            // by TransformToUpdate.
            return result;
        }

    }

}
