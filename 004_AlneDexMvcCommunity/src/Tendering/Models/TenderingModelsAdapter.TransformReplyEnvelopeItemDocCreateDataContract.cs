/*
 * Maps a ReplyEnvelopeItemDocCreateDataContract onto a ReplyEnvelopeItemDocModel and returns the
 * model. Each tracked model field gets the contract value as its Value, and then its OriginalValue
 * is set to that same Value, so the field starts out looking unchanged. Most fields are copied
 * only when the contract holds a non-null value, which means a model passed in keeps its earlier
 * values for those fields. A few fields are always overwritten. The nested OriginalDocumentAux is
 * converted by DocumentsModelsAdapter.Transform rather than assigned directly.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Callers must use the returned reference, because a new model is created when model is
        /// null. Filling in an existing model changes that instance in place.
        /// </summary>
        public static ReplyEnvelopeItemDocModel Transform(ReplyEnvelopeItemDocModel model, ReplyEnvelopeItemDocCreateDataContract dc)
        {
            // With a null contract nothing is touched and the model comes back as given, so a null
            // model with a null contract returns null.
            if (dc != null)
            {
                // The model is created only here. No empty model is produced unless there is
                // contract data to put in it.
                if (model == null)
                    model = new ReplyEnvelopeItemDocModel();

                // InternalUID is a plain property with no Value/OriginalValue pair, so it is
                // assigned directly and is always overwritten.
                model.InternalUID = dc.InternalUID;

                // Id is copied without a null check, so it always replaces any value already in
                // the model.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from the contract, so both
                // hold whatever the Value setter stored. The same two-step order is used for every
                // field below.
                model.Id.OriginalValue = model.Id.Value;

                // A null Description skips the field, leaving any value already in the model as it
                // was. For example, reusing a model whose Description is filled in and passing a
                // contract with no Description keeps the old text.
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

                // Nullable value fields are tested with HasValue. The nullable value is then
                // assigned as is, so a present value such as a year reaches the model unchanged.
                if (dc.PeriodicityYear.HasValue)
                {
                    model.PeriodicityYear.Value = dc.PeriodicityYear;
                    model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
                }

                // IsQuestionnaire, IsOriginatorPartyIdentification and IsAdHocDocument are copied
                // with no check. They always overwrite the model, unlike the nullable flags around
                // them.
                model.IsQuestionnaire.Value = dc.IsQuestionnaire;
                model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;

                if (dc.IsQuestionnairePDF.HasValue)
                {
                    model.IsQuestionnairePDF.Value = dc.IsQuestionnairePDF;
                    model.IsQuestionnairePDF.OriginalValue = model.IsQuestionnairePDF.Value;
                }

                if (dc.QuestionnaireDivisionIdentifier != null)
                {
                    model.QuestionnaireDivisionIdentifier.Value = dc.QuestionnaireDivisionIdentifier;
                    model.QuestionnaireDivisionIdentifier.OriginalValue = model.QuestionnaireDivisionIdentifier.Value;
                }

                model.IsOriginatorPartyIdentification.Value = dc.IsOriginatorPartyIdentification;
                model.IsOriginatorPartyIdentification.OriginalValue = model.IsOriginatorPartyIdentification.Value;

                model.IsAdHocDocument.Value = dc.IsAdHocDocument;
                model.IsAdHocDocument.OriginalValue = model.IsAdHocDocument.Value;

                if (dc.IsConfidential.HasValue)
                {
                    model.IsConfidential.Value = dc.IsConfidential;
                    model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                }

                if (dc.IsConfidentialityAccepted.HasValue)
                {
                    model.IsConfidentialityAccepted.Value = dc.IsConfidentialityAccepted;
                    model.IsConfidentialityAccepted.OriginalValue = model.IsConfidentialityAccepted.Value;
                }

                if (dc.OriginalDocumentId.HasValue)
                {
                    model.OriginalDocumentId.Value = dc.OriginalDocumentId;
                    model.OriginalDocumentId.OriginalValue = model.OriginalDocumentId.Value;
                }

                if (dc.OriginalDocumentAux != null)
                {
                    // The model's current OriginalDocumentAux value is passed as the target, so
                    // the documents adapter can fill in that object or return a new one.
                    // OriginalValue then takes whatever the adapter returned.
                    model.OriginalDocumentAux.Value = DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value, dc.OriginalDocumentAux);
                    model.OriginalDocumentAux.OriginalValue = model.OriginalDocumentAux.Value;
                }

                if (dc.PlaceReferenceId.HasValue)
                {
                    model.PlaceReferenceId.Value = dc.PlaceReferenceId;
                    model.PlaceReferenceId.OriginalValue = model.PlaceReferenceId.Value;
                }

                if (dc.Observations != null)
                {
                    model.Observations.Value = dc.Observations;
                    model.Observations.OriginalValue = model.Observations.Value;
                }

                if (dc.IsEncrypted.HasValue)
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

                if (dc.HasValidationErrors.HasValue)
                {
                    model.HasValidationErrors.Value = dc.HasValidationErrors;
                    model.HasValidationErrors.OriginalValue = model.HasValidationErrors.Value;
                }

                if (dc.HideOnScreen.HasValue)
                {
                    model.HideOnScreen.Value = dc.HideOnScreen;
                    model.HideOnScreen.OriginalValue = model.HideOnScreen.Value;
                }

                if (dc.OrderNumber.HasValue)
                {
                    model.OrderNumber.Value = dc.OrderNumber;
                    model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                }

                if (dc.SubmissionAlsoInPaper.HasValue)
                {
                    model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
                    model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
                }

                if (dc.AdditionalInformation != null)
                {
                    model.AdditionalInformation.Value = dc.AdditionalInformation;
                    model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
                }

                // RelatedDocuments is assigned directly without conversion, in contrast to
                // OriginalDocumentAux above.
                if (dc.RelatedDocuments != null)
                {
                    model.RelatedDocuments.Value = dc.RelatedDocuments;
                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                }

                // AssessmentIdentifier and ItemDocMarketplaceId are written with no check. A null
                // or default in the contract therefore replaces whatever the model held.
                model.AssessmentIdentifier.Value = dc.AssessmentIdentifier;
                model.AssessmentIdentifier.OriginalValue = model.AssessmentIdentifier.Value;

                model.ItemDocMarketplaceId.Value = dc.ItemDocMarketplaceId;
                model.ItemDocMarketplaceId.OriginalValue = model.ItemDocMarketplaceId.Value;

                if (dc.ConfidentialityStatus.HasValue)
                {
                    model.ConfidentialityStatus.Value = dc.ConfidentialityStatus;
                    model.ConfidentialityStatus.OriginalValue = model.ConfidentialityStatus.Value;
                }

                // ReplyEnvelopeItemDocumentsId is the last conditional copy. Like the other
                // HasValue checks, an absent value leaves the model's current value in place.
                if (dc.ReplyEnvelopeItemDocumentsId.HasValue)
                {
                    model.ReplyEnvelopeItemDocumentsId.Value = dc.ReplyEnvelopeItemDocumentsId;
                    model.ReplyEnvelopeItemDocumentsId.OriginalValue = model.ReplyEnvelopeItemDocumentsId.Value;
                }
            }

            // This returns the same instance that was passed in, or the newly created one. It is
            // null only when both arguments were null.
            return model;
        }
    }
}
