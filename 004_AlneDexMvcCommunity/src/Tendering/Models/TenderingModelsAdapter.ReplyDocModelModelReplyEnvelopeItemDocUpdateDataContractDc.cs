/*
 * Copies a reply envelope item document update contract onto its MVC model, field by field. For
 * each copied field, the model wrapper's Value is set and OriginalValue is then set to that same
 * value, so the two match right after the copy. Most fields are copied only when the contract's
 * value is non-null, so a partial contract updates just what it carries. A few are always
 * overwritten. One nested document field is handed to a separate adapter.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ReplyEnvelopeItemDocModel Transform(ReplyEnvelopeItemDocModel model, ReplyEnvelopeItemDocUpdateDataContract dc)

        /// <summary>
        /// Returns the model it was given, a new one if the model is null and the contract is not,
        /// or the null model unchanged when both are null.
        /// </summary>
        public static ReplyEnvelopeItemDocModel Transform(ReplyEnvelopeItemDocModel model, ReplyEnvelopeItemDocUpdateDataContract dc)
        {
            // With a null contract nothing is read or written, so an existing model keeps all its
            // values and OriginalValue pairs untouched.
            if (dc != null)
            {
                // A fresh model is created only when there is data to put into it, so a caller can
                // pass null and still get a populated model back.
                if (model == null)
                {
                    model = new ReplyEnvelopeItemDocModel();
                }

                // InternalUID is a plain property with no Value/OriginalValue pair, and it is
                // overwritten unconditionally.
                model.InternalUID = dc.InternalUID;


                // Id is copied with no null check, so whatever the contract holds, including its
                // default, replaces the model's current Id.
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the just-assigned Value, rather than from the
                // contract again, keeps the pair equal.
                model.Id.OriginalValue = model.Id.Value;


                // When dc.Description is null, a value the model already held (say "old text")
                // stays in both Value and OriginalValue. Null in the contract therefore means
                // "leave as is", not "clear".
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.TranslatedDescription != null)
                {
                    model.TranslatedDescription.Value = dc.TranslatedDescription;
                    model.TranslatedDescription.OriginalValue = model.TranslatedDescription.Value;
                }

                if (dc.ProcessedDescription != null)
                {
                    model.ProcessedDescription.Value = dc.ProcessedDescription;
                    model.ProcessedDescription.OriginalValue = model.ProcessedDescription.Value;
                }

                // The same null-guarded pattern repeats for each optional field down to
                // ReplyEnvelopeItemDocumentsId. Each field's Value and OriginalValue are updated
                // together or not at all.
                if (dc.TemplateCode != null)
                {
                    model.TemplateCode.Value = dc.TemplateCode;
                    model.TemplateCode.OriginalValue = model.TemplateCode.Value;
                }

                if (dc.EvidencePIMId != null)
                {
                    model.EvidencePIMId.Value = dc.EvidencePIMId;
                    model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
                }

                if (dc.EvidenceLotCode != null)
                {
                    model.EvidenceLotCode.Value = dc.EvidenceLotCode;
                    model.EvidenceLotCode.OriginalValue = model.EvidenceLotCode.Value;
                }

                if (dc.PeriodicityYear != null)
                {
                    model.PeriodicityYear.Value = dc.PeriodicityYear;
                    model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
                }
                // IsQuestionnaire has no null guard, unlike IsQuestionnairePDF below, so it is
                // always overwritten from the contract.
                model.IsQuestionnaire.Value = dc.IsQuestionnaire;
                model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;

                if (dc.IsQuestionnairePDF != null)
                {
                    model.IsQuestionnairePDF.Value = dc.IsQuestionnairePDF;
                    model.IsQuestionnairePDF.OriginalValue = model.IsQuestionnairePDF.Value;
                }

                if (dc.QuestionnaireDivisionIdentifier != null)
                {
                    model.QuestionnaireDivisionIdentifier.Value = dc.QuestionnaireDivisionIdentifier;
                    model.QuestionnaireDivisionIdentifier.OriginalValue = model.QuestionnaireDivisionIdentifier.Value;
                }

                // IsOriginatorPartyIdentification and IsAdHocDocument are likewise copied without
                // a null check.
                model.IsOriginatorPartyIdentification.Value = dc.IsOriginatorPartyIdentification;
                model.IsOriginatorPartyIdentification.OriginalValue = model.IsOriginatorPartyIdentification.Value;

                model.IsAdHocDocument.Value = dc.IsAdHocDocument;
                model.IsAdHocDocument.OriginalValue = model.IsAdHocDocument.Value;

                if (dc.IsConfidential != null)
                {
                    model.IsConfidential.Value = dc.IsConfidential;
                    model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                }

                if (dc.IsConfidentialityAccepted != null)
                {
                    model.IsConfidentialityAccepted.Value = dc.IsConfidentialityAccepted;
                    model.IsConfidentialityAccepted.OriginalValue = model.IsConfidentialityAccepted.Value;
                }

                if (dc.OriginalDocumentId != null)
                {
                    model.OriginalDocumentId.Value = dc.OriginalDocumentId;
                    model.OriginalDocumentId.OriginalValue = model.OriginalDocumentId.Value;
                }

                // OriginalDocumentAux is a nested object rather than a simple value, so it goes
                // through its own adapter instead of a direct assignment.
                if (dc.OriginalDocumentAux != null)
                {
                    // The current nested model is passed in together with the nested contract, and
                    // the adapter's result is what gets stored as the new Value.
                    model.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value, dc.OriginalDocumentAux);
                    // OriginalValue then points at the same object that Value now holds.
                    model.OriginalDocumentAux.OriginalValue = model.OriginalDocumentAux.Value;
                }

                if (dc.PlaceReferenceId != null)
                {
                    model.PlaceReferenceId.Value = dc.PlaceReferenceId;
                    model.PlaceReferenceId.OriginalValue = model.PlaceReferenceId.Value;
                }

                if (dc.Observations != null)
                {
                    model.Observations.Value = dc.Observations;
                    model.Observations.OriginalValue = model.Observations.Value;
                }

                if (dc.IsEncrypted != null)
                {
                    model.IsEncrypted.Value = dc.IsEncrypted;
                    model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                }

                if (dc.CipheredFileId != null)
                {
                    model.CipheredFileId.Value = dc.CipheredFileId;
                    model.CipheredFileId.OriginalValue = model.CipheredFileId.Value;
                }

                if (dc.ValidationText != null)
                {
                    model.ValidationText.Value = dc.ValidationText;
                    model.ValidationText.OriginalValue = model.ValidationText.Value;
                }

                if (dc.HasValidationErrors != null)
                {
                    model.HasValidationErrors.Value = dc.HasValidationErrors;
                    model.HasValidationErrors.OriginalValue = model.HasValidationErrors.Value;
                }

                if (dc.HideOnScreen != null)
                {
                    model.HideOnScreen.Value = dc.HideOnScreen;
                    model.HideOnScreen.OriginalValue = model.HideOnScreen.Value;
                }

                if (dc.OrderNumber != null)
                {
                    model.OrderNumber.Value = dc.OrderNumber;
                    model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                }

                if (dc.SubmissionAlsoInPaper != null)
                {
                    model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
                    model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
                }

                if (dc.AdditionalInformation != null)
                {
                    model.AdditionalInformation.Value = dc.AdditionalInformation;
                    model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
                }

                // RelatedDocuments is assigned as-is from the contract, without passing through
                // any adapter.
                if (dc.RelatedDocuments != null)
                {
                    model.RelatedDocuments.Value = dc.RelatedDocuments;
                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                }

                // AssessmentIdentifier and ItemDocMarketplaceId are copied unconditionally, so a
                // default in the contract overwrites any existing model value.
                model.AssessmentIdentifier.Value = dc.AssessmentIdentifier;
                model.AssessmentIdentifier.OriginalValue = model.AssessmentIdentifier.Value;

                model.ItemDocMarketplaceId.Value = dc.ItemDocMarketplaceId;
                model.ItemDocMarketplaceId.OriginalValue = model.ItemDocMarketplaceId.Value;

                if (dc.ConfidentialityStatus != null)
                {
                    model.ConfidentialityStatus.Value = dc.ConfidentialityStatus;
                    model.ConfidentialityStatus.OriginalValue = model.ConfidentialityStatus.Value;
                }

                if (dc.ReplyEnvelopeItemDocumentsId != null)
                {
                    model.ReplyEnvelopeItemDocumentsId.Value = dc.ReplyEnvelopeItemDocumentsId;
                    model.ReplyEnvelopeItemDocumentsId.OriginalValue = model.ReplyEnvelopeItemDocumentsId.Value;
                }

                // VersionNumber is the last unconditional copy. Like the others, after this line
                // its Value and OriginalValue are equal.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // Returns the same instance that was passed in when it was non-null, so callers
            // holding that reference see every change.
            return model;
        }

        #endregion
    }
}
