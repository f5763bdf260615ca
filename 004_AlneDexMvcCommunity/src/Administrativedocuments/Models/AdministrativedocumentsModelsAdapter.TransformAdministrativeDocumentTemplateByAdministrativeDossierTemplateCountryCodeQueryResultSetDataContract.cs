/*
 * Copies a query result data contract for administrative document templates into its MVC model,
 * creating the model when none is supplied. Each field is written to the model property's Value
 * and then mirrored into its OriginalValue, so right after the call both hold the same data. Some
 * fields are copied only when the contract has a value, and those leave whatever the model already
 * held untouched. InternalUID is the one field assigned directly, without a Value and
 * OriginalValue pair.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Transforms any model to and from its Data Contract representation.
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Apply the data in Data Contract to Model
        /// </summary>
        public static AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel Transform(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel model, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract dc)
        {
            // A null contract is a no-op: the model comes back as given, which is null when the
            // caller also passed null.
            if (dc == null)
                return model;

            // Only the model object is created here; every later step writes through
            // model.X.Value, so each of those properties must already be non-null on the model.
            if (model == null)
                model = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();

            // This is a plain property, so it has no OriginalValue to mirror.
            model.InternalUID = dc.InternalUID;
            model.DocumentTemplateId.Value = dc.DocumentTemplateId;
            // OriginalValue is read back from the model's Value instead of from the contract, so
            // it holds exactly what was just stored.
            model.DocumentTemplateId.OriginalValue = model.DocumentTemplateId.Value;
            model.DocumentTemplateCode.Value = dc.DocumentTemplateCode;
            model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;
            // Nullable fields like this are only overwritten when present; for example, reusing a
            // model whose SubstituteLast is true with a contract whose SubstituteLast is null
            // keeps true in both Value and OriginalValue.
            if (dc.SubstituteLast.HasValue) {
                model.SubstituteLast.Value = dc.SubstituteLast;
                model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
            }
            // Unguarded fields like this one are always overwritten, so a null in the contract
            // clears the model's earlier value.
            model.DocumentTemplateName.Value = dc.DocumentTemplateName;
            model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;
            model.DossierTemplateName.Value = dc.DossierTemplateName;
            model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value;
            model.ValidationTime.Value = dc.ValidationTime;
            model.ValidationTime.OriginalValue = model.ValidationTime.Value;
            model.Periodicity.Value = dc.Periodicity;
            model.Periodicity.OriginalValue = model.Periodicity.Value;
            model.SpecificLanguage.Value = dc.SpecificLanguage;
            model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
            model.CreateDate.Value = dc.CreateDate;
            model.CreateDate.OriginalValue = model.CreateDate.Value;
            model.Status.Value = dc.Status;
            model.Status.OriginalValue = model.Status.Value;
            model.TimeMeasurement.Value = dc.TimeMeasurement;
            model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
            if (dc.DocumentTemplateSelected.HasValue) {
                model.DocumentTemplateSelected.Value = dc.DocumentTemplateSelected;
                model.DocumentTemplateSelected.OriginalValue = model.DocumentTemplateSelected.Value;
            }
            if (dc.AddedOnAmendment.HasValue) {
                model.AddedOnAmendment.Value = dc.AddedOnAmendment;
                model.AddedOnAmendment.OriginalValue = model.AddedOnAmendment.Value;
            }
            if (dc.RemovedOnAmendment.HasValue) {
                model.RemovedOnAmendment.Value = dc.RemovedOnAmendment;
                model.RemovedOnAmendment.OriginalValue = model.RemovedOnAmendment.Value;
            }
            // This field is checked against null rather than with HasValue, but the effect is the
            // same: a missing value keeps the model's prior data.
            if (dc.ChangedOnAmendment != null) {
                model.ChangedOnAmendment.Value = dc.ChangedOnAmendment;
                model.ChangedOnAmendment.OriginalValue = model.ChangedOnAmendment.Value;
            }
            model.CountryCode.Value = dc.CountryCode;
            model.CountryCode.OriginalValue = model.CountryCode.Value;
            // Month and Year are guarded separately, so a contract with only Year set updates Year
            // and leaves an older Month in place.
            if (dc.Month.HasValue) {
                model.Month.Value = dc.Month;
                model.Month.OriginalValue = model.Month.Value;
            }
            if (dc.Year.HasValue) {
                model.Year.Value = dc.Year;
                model.Year.OriginalValue = model.Year.Value;
            }
            // From here to OrderNumber every field is copied unconditionally, including any nulls.
            model.DocumentTemplateFamily.Value = dc.DocumentTemplateFamily;
            model.DocumentTemplateFamily.OriginalValue = model.DocumentTemplateFamily.Value;
            model.PeriodLabel.Value = dc.PeriodLabel;
            model.PeriodLabel.OriginalValue = model.PeriodLabel.Value;
            model.RequestAttestationId.Value = dc.RequestAttestationId;
            model.RequestAttestationId.OriginalValue = model.RequestAttestationId.Value;
            model.AddedOnContract.Value = dc.AddedOnContract;
            model.AddedOnContract.OriginalValue = model.AddedOnContract.Value;
            model.AddedOnContractModification.Value = dc.AddedOnContractModification;
            model.AddedOnContractModification.OriginalValue = model.AddedOnContractModification.Value;
            model.DeliveredOnAward.Value = dc.DeliveredOnAward;
            model.DeliveredOnAward.OriginalValue = model.DeliveredOnAward.Value;
            model.DeliveredOnReply.Value = dc.DeliveredOnReply;
            model.DeliveredOnReply.OriginalValue = model.DeliveredOnReply.Value;
            model.IsSelectable.Value = dc.IsSelectable;
            model.IsSelectable.OriginalValue = model.IsSelectable.Value;
            model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
            model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
            model.AdditionalInformation.Value = dc.AdditionalInformation;
            model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
            model.RelatedDocuments.Value = dc.RelatedDocuments;
            model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
            model.AlreadyDefinedPeriodicity.Value = dc.AlreadyDefinedPeriodicity;
            model.AlreadyDefinedPeriodicity.OriginalValue = model.AlreadyDefinedPeriodicity.Value;
            model.DocumentTemplateDocumentType.Value = dc.DocumentTemplateDocumentType;
            model.DocumentTemplateDocumentType.OriginalValue = model.DocumentTemplateDocumentType.Value;
            model.DocumentTemplateCompanyType.Value = dc.DocumentTemplateCompanyType;
            model.DocumentTemplateCompanyType.OriginalValue = model.DocumentTemplateCompanyType.Value;
            model.DocumentTemplateFamilyName.Value = dc.DocumentTemplateFamilyName;
            model.DocumentTemplateFamilyName.OriginalValue = model.DocumentTemplateFamilyName.Value;
            // OrderNumber follows the same keep-if-missing rule as the other nullable fields.
            if (dc.OrderNumber.HasValue) {
                model.OrderNumber.Value = dc.OrderNumber;
                model.OrderNumber.OriginalValue = model.OrderNumber.Value;
            }
            // When a model was passed in, this is that same instance, now updated in place, so
            // callers may keep using their own reference.
            return model;
        }
    }
}
