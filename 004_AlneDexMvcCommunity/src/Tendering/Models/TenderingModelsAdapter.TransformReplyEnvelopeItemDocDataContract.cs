/*
 * Copies a reply envelope item document data contract into its MVC model, one field at a time. For
 * each field it sets Value and then sets OriginalValue to the same value, so the model starts with
 * no pending edits. Most fields are copied only when the contract has a non-null value, so a
 * reused model keeps its earlier values for fields the contract leaves empty. A few fields, such
 * as Id and IsQuestionnaire, are copied without any check. The nested original document is
 * converted by the shared documents adapter, and audit data is filled last through a helper.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.RenditionManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.LogicalGroups;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Renditions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns the filled model. If the model passed in is null, a new one is created and
		/// returned. If the contract is null, the model passed in is returned unchanged, and that
		/// may be null.
		/// </summary>
		public static ReplyEnvelopeItemDocModel Transform( ReplyEnvelopeItemDocModel model, ReplyEnvelopeItemDocDataContract dc )
		{
			// With a null contract nothing is copied and no model is created, so callers that pass
			// a null model can still get null back.
			if ( dc != null )
			{
				// Passing an existing model updates it in place instead of replacing it. Fields
				// the contract leaves null then keep whatever the model already held.
				if ( model == null )
					model = new ReplyEnvelopeItemDocModel();

				// InternalUID is a plain property with no OriginalValue, so it is simply
				// overwritten.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue straight away marks the field as unchanged. For
				// example, Id 42 gives Value 42 and OriginalValue 42. Every copied field below
				// repeats this pair of steps.
				model.Id.OriginalValue = model.Id.Value;

				// A null Description skips both assignments, so a reused model keeps its previous
				// Description and OriginalValue instead of being cleared.
				if ( dc.Description != null )
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if ( dc.TranslatedDescription != null )
				{
					model.TranslatedDescription.Value = dc.TranslatedDescription;
					model.TranslatedDescription.OriginalValue = model.TranslatedDescription.Value;
				}
				if ( dc.ProcessedDescription != null )
				{
					model.ProcessedDescription.Value = dc.ProcessedDescription;
					model.ProcessedDescription.OriginalValue = model.ProcessedDescription.Value;
				}
				if ( dc.TemplateCode != null )
				{
					model.TemplateCode.Value = dc.TemplateCode;
					model.TemplateCode.OriginalValue = model.TemplateCode.Value;
				}
				if ( dc.EvidencePIMId != null )
				{
					model.EvidencePIMId.Value = dc.EvidencePIMId;
					model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
				}
				if ( dc.EvidenceLotCode != null )
				{
					model.EvidenceLotCode.Value = dc.EvidenceLotCode;
					model.EvidenceLotCode.OriginalValue = model.EvidenceLotCode.Value;
				}
				// Nullable value-type fields are guarded with HasValue instead of a null
				// comparison. The effect is the same: an empty contract value leaves the model
				// field untouched.
				if ( dc.PeriodicityYear.HasValue )
				{
					model.PeriodicityYear.Value = dc.PeriodicityYear;
					model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
				}
				// IsQuestionnaire is assigned without a check, so it always takes the contract's
				// value.
				model.IsQuestionnaire.Value = dc.IsQuestionnaire;
				model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;

				if ( dc.IsQuestionnairePDF.HasValue )
				{
					model.IsQuestionnairePDF.Value = dc.IsQuestionnairePDF;
					model.IsQuestionnairePDF.OriginalValue = model.IsQuestionnairePDF.Value;
				}
				if ( dc.QuestionnaireDivisionIdentifier != null )
				{
					model.QuestionnaireDivisionIdentifier.Value = dc.QuestionnaireDivisionIdentifier;
					model.QuestionnaireDivisionIdentifier.OriginalValue = model.QuestionnaireDivisionIdentifier.Value;
				}
				model.IsOriginatorPartyIdentification.Value = dc.IsOriginatorPartyIdentification;
				model.IsOriginatorPartyIdentification.OriginalValue = model.IsOriginatorPartyIdentification.Value;

				model.IsAdHocDocument.Value = dc.IsAdHocDocument;
				model.IsAdHocDocument.OriginalValue = model.IsAdHocDocument.Value;

				if ( dc.IsConfidential.HasValue )
				{
					model.IsConfidential.Value = dc.IsConfidential;
					model.IsConfidential.OriginalValue = model.IsConfidential.Value;
				}
				if ( dc.IsConfidentialityAccepted.HasValue )
				{
					model.IsConfidentialityAccepted.Value = dc.IsConfidentialityAccepted;
					model.IsConfidentialityAccepted.OriginalValue = model.IsConfidentialityAccepted.Value;
				}
				if ( dc.OriginalDocumentId.HasValue )
				{
					model.OriginalDocumentId.Value = dc.OriginalDocumentId;
					model.OriginalDocumentId.OriginalValue = model.OriginalDocumentId.Value;
				}
				if ( dc.OriginalDocumentAux != null )
				{
					// The current model value is handed to the documents adapter together with the
					// contract document, so an existing nested model can be filled rather than
					// rebuilt.
					model.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(
						model.OriginalDocumentAux.Value, dc.OriginalDocumentAux );
						
					// OriginalValue is set only after the conversion, so it holds the converted
					// document rather than the value from before.
					model.OriginalDocumentAux.OriginalValue = model.OriginalDocumentAux.Value;
				}
				if ( dc.PlaceReferenceId.HasValue )
				{
					model.PlaceReferenceId.Value = dc.PlaceReferenceId;
					model.PlaceReferenceId.OriginalValue = model.PlaceReferenceId.Value;
				}
				if ( dc.Observations != null )
				{
					model.Observations.Value = dc.Observations;
					model.Observations.OriginalValue = model.Observations.Value;
				}
				if ( dc.IsEncrypted.HasValue )
				{
					model.IsEncrypted.Value = dc.IsEncrypted;
					model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				}
				if ( dc.CipheredFileId != null )
				{
					model.CipheredFileId.Value = dc.CipheredFileId;
					model.CipheredFileId.OriginalValue = model.CipheredFileId.Value;
				}
				if ( dc.ValidationText != null )
				{
					model.ValidationText.Value = dc.ValidationText;
					model.ValidationText.OriginalValue = model.ValidationText.Value;
				}
				if ( dc.HasValidationErrors.HasValue )
				{
					model.HasValidationErrors.Value = dc.HasValidationErrors;
					model.HasValidationErrors.OriginalValue = model.HasValidationErrors.Value;
				}
				if ( dc.HideOnScreen.HasValue )
				{
					model.HideOnScreen.Value = dc.HideOnScreen;
					model.HideOnScreen.OriginalValue = model.HideOnScreen.Value;
				}
				if ( dc.OrderNumber.HasValue )
				{
					model.OrderNumber.Value = dc.OrderNumber;
					model.OrderNumber.OriginalValue = model.OrderNumber.Value;
				}
				if ( dc.SubmissionAlsoInPaper.HasValue )
				{
					model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
					model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
				}
				if ( dc.AdditionalInformation != null )
				{
					model.AdditionalInformation.Value = dc.AdditionalInformation;
					model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
				}
				if ( dc.RelatedDocuments != null )
				{
					model.RelatedDocuments.Value = dc.RelatedDocuments;
					model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
				}
				// AssessmentIdentifier and ItemDocMarketplaceId are copied without a check, like
				// Id, so they always take the contract's values.
				model.AssessmentIdentifier.Value = dc.AssessmentIdentifier;
				model.AssessmentIdentifier.OriginalValue = model.AssessmentIdentifier.Value;

				model.ItemDocMarketplaceId.Value = dc.ItemDocMarketplaceId;
				model.ItemDocMarketplaceId.OriginalValue = model.ItemDocMarketplaceId.Value;

				if ( dc.ConfidentialityStatus.HasValue )
				{
					model.ConfidentialityStatus.Value = dc.ConfidentialityStatus;
					model.ConfidentialityStatus.OriginalValue = model.ConfidentialityStatus.Value;
				}
				if ( dc.ReplyEnvelopeItemDocumentsId.HasValue )
				{
					model.ReplyEnvelopeItemDocumentsId.Value = dc.ReplyEnvelopeItemDocumentsId;
					model.ReplyEnvelopeItemDocumentsId.OriginalValue = model.ReplyEnvelopeItemDocumentsId.Value;
				}

				// Audit fields are filled after every other field is copied, reading from the
				// contract into the same model.
				ModelAdapterHelper.FillModelAudit( model, dc );
			}

			// This is the same model instance that was passed in, or the one created above.
			return model;
		}
	}
}
