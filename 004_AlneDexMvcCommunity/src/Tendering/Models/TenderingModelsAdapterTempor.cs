/*
 * Converts tendering reply-envelope document models into the create data contracts sent to the
 * service layer, one at a time or as a list. The single-item TransformToCreate copies each model
 * property that holds a value onto a new contract and hands the nested original-document model to
 * DocumentsModelsAdapter. The tree overload walks the child nodes of a model tree and runs each
 * child's value through the single-item method. Both methods return null rather than an empty
 * result when there is nothing to convert.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Transforms
        /// <summary>
        /// Builds a create contract from a single model, copying only the properties whose wrapper
        /// is non-null and reports HasValue; any other property keeps the contract's default, so an
        /// unset model field never overwrites it with an empty value.
        /// </summary>
        public static ReplyEnvelopeItemDocCreateDataContract TransformToCreate(ReplyEnvelopeItemDocModel model)
        {
            // Stays null when the model is null, so callers get null back instead of an empty
            // contract.
            ReplyEnvelopeItemDocCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ReplyEnvelopeItemDocCreateDataContract();

                // InternalUID is copied with no HasValue test, unlike every property below, so it
                // always reaches the contract once the model exists.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Each property is a wrapper that may itself be null; both tests are needed,
                // because reading Value on a null wrapper would throw before HasValue could be
                // checked.
                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;
                if (model.TranslatedDescription != null && model.TranslatedDescription.HasValue)
                    dataContract.TranslatedDescription = model.TranslatedDescription.Value;
                if (model.ProcessedDescription != null && model.ProcessedDescription.HasValue)
                    dataContract.ProcessedDescription = model.ProcessedDescription.Value;
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                    dataContract.TemplateCode = model.TemplateCode.Value;
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                    dataContract.EvidencePIMId = model.EvidencePIMId.Value;
                if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue)
                    dataContract.EvidenceLotCode = model.EvidenceLotCode.Value;
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                    dataContract.PeriodicityYear = model.PeriodicityYear.Value;
                // Here the wrapped value is unwrapped a second time with Value.Value; HasValue
                // tests only the outer wrapper, so the inner value is read without a check of its
                // own.
                if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue)
                    dataContract.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
                if (model.IsQuestionnairePDF != null && model.IsQuestionnairePDF.HasValue)
                    dataContract.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
                if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue)
                    dataContract.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
                if (model.IsOriginatorPartyIdentification != null && model.IsOriginatorPartyIdentification.HasValue)
                    dataContract.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
                if (model.IsAdHocDocument != null && model.IsAdHocDocument.HasValue)
                    dataContract.IsAdHocDocument = model.IsAdHocDocument.Value.Value;
                if (model.IsConfidential != null && model.IsConfidential.HasValue)
                    dataContract.IsConfidential = model.IsConfidential.Value;
                if (model.IsConfidentialityAccepted != null && model.IsConfidentialityAccepted.HasValue)
                    dataContract.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
                if (model.OriginalDocumentId != null && model.OriginalDocumentId.HasValue)
                    dataContract.OriginalDocumentId = model.OriginalDocumentId.Value;
                // The original document is a model of another kind, so it is converted through
                // DocumentsModelsAdapter.Transform rather than assigned directly.
                if (model.OriginalDocumentAux != null && model.OriginalDocumentAux.HasValue)
                    dataContract.OriginalDocumentAux = DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);
                if (model.PlaceReferenceId != null && model.PlaceReferenceId.HasValue)
                    dataContract.PlaceReferenceId = model.PlaceReferenceId.Value;
                if (model.Observations != null && model.Observations.HasValue)
                    dataContract.Observations = model.Observations.Value;
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dataContract.IsEncrypted = model.IsEncrypted.Value;
                if (model.CipheredFileId != null && model.CipheredFileId.HasValue)
                    dataContract.CipheredFileId = model.CipheredFileId.Value;
                if (model.ValidationText != null && model.ValidationText.HasValue)
                    dataContract.ValidationText = model.ValidationText.Value;
                if (model.HasValidationErrors != null && model.HasValidationErrors.HasValue)
                    dataContract.HasValidationErrors = model.HasValidationErrors.Value;
                if (model.HideOnScreen != null && model.HideOnScreen.HasValue)
                    dataContract.HideOnScreen = model.HideOnScreen.Value;
                if (model.OrderNumber != null && model.OrderNumber.HasValue)
                    dataContract.OrderNumber = model.OrderNumber.Value;
                if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                    dataContract.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                    dataContract.AdditionalInformation = model.AdditionalInformation.Value;
                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
                    dataContract.RelatedDocuments = model.RelatedDocuments.Value;
                if (model.AssessmentIdentifier != null && model.AssessmentIdentifier.HasValue)
                    dataContract.AssessmentIdentifier = model.AssessmentIdentifier.Value;
                // The marketplace id, the confidentiality status below and Id are unwrapped twice
                // in the same way as IsQuestionnaire.
                if (model.ItemDocMarketplaceId != null && model.ItemDocMarketplaceId.HasValue)
                    dataContract.ItemDocMarketplaceId = model.ItemDocMarketplaceId.Value.Value;
                if (model.ConfidentialityStatus != null && model.ConfidentialityStatus.HasValue)
                    dataContract.ConfidentialityStatus = model.ConfidentialityStatus.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if (model.ReplyEnvelopeItemDocumentsId != null && model.ReplyEnvelopeItemDocumentsId.HasValue)
                    dataContract.ReplyEnvelopeItemDocumentsId = model.ReplyEnvelopeItemDocumentsId.Value;
            }

            // Either null, for a null model, or a contract holding every property the model
            // supplied.
            return dataContract;
        }
        #endregion
        #region TransformNodeToCollection
        /// <summary>
        /// Converts every child node of a model tree into a list of create contracts, keeping the
        /// order in which ChildNodes returns them.
        /// </summary>
        public static CustomListDataContract<ReplyEnvelopeItemDocCreateDataContract> TransformToCreate(NodeBase<ReplyEnvelopeItemDocModelValueNode> models)
        {
            CustomListDataContract<ReplyEnvelopeItemDocCreateDataContract> dcs = null;

            // A null tree and a tree without children both give null, not an empty list, so
            // callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReplyEnvelopeItemDocCreateDataContract>();
                // The item list is created here and filled in the loop below.
                dcs.Items = new CustomList<ReplyEnvelopeItemDocCreateDataContract>();

                // Each child's Value goes through the single-item overload; a child whose Value is
                // null adds a null entry, so the list keeps one entry per child.
                foreach (ReplyEnvelopeItemDocModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(model.Value));
            }

            // Null, or a list with exactly one entry for each child node.
            return dcs;
        }
        #endregion
    }
}
