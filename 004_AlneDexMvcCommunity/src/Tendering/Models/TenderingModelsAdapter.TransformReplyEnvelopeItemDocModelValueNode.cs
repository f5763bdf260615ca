/*
 * Converts tender reply-envelope item-document models into service data contracts. It does this
 * for one model or for a tree node's children, and it handles both the full contract and the
 * update contract. The two list methods walk a node's children in enumeration order and pass each
 * child's Value to a single-model overload. The update overload copies each optional field from
 * the model only when that field holds a value. None of these methods keep shared state, so they
 * can be called in any order.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
/// <summary>
/// Each child becomes one item through the single-model Transform overload, so the list's length
/// and order match the node's ChildNodes.
/// </summary>
public static CustomListDataContract<ReplyEnvelopeItemDocDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeItemDocModelValueNode> models)
        {
            // Null is the answer for both a null node and a node without children, so callers get
            // null rather than an empty list and must check for it.
            CustomListDataContract<ReplyEnvelopeItemDocDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ReplyEnvelopeItemDocDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeItemDocDataContract>();
                // The loop variable's explicit type makes the foreach cast each child node at run
                // time, so a child of any other node type throws InvalidCastException.
                foreach (ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModelValueNode in models.ChildNodes)
                {
                    // Whatever the overload returns for this child's Value is added as it is, so a
                    // child whose overload result is null still takes a slot in the list.
                    result.Items.Add(Transform(replyEnvelopeItemDocModelValueNode.Value));
                }
            }
            return result;
        }


        /// <summary>
        /// A null model gives null; otherwise a new update contract is filled field by field from
        /// the model's optional wrappers.
        /// </summary>
        public static ReplyEnvelopeItemDocUpdateDataContract TransformToUpdate(ReplyEnvelopeItemDocModel model)
        {
            ReplyEnvelopeItemDocUpdateDataContract result = null;
            if (model != null)
            {
                result = new ReplyEnvelopeItemDocUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Each field follows the same rule: it is copied only when its wrapper exists and
                // HasValue is true. Otherwise the contract property keeps the value the new
                // contract already had. For example, a model with only Description set gives a
                // contract where just InternalUID and Description come from the model.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = model.Description.Value;
                }
                if (model.TranslatedDescription != null && model.TranslatedDescription.HasValue)
                {
                    result.TranslatedDescription = model.TranslatedDescription.Value;
                }
                if (model.ProcessedDescription != null && model.ProcessedDescription.HasValue)
                {
                    result.ProcessedDescription = model.ProcessedDescription.Value;
                }
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                {
                    result.TemplateCode = model.TemplateCode.Value;
                }
                if (model.EvidencePIMId != null && model.EvidencePIMId.HasValue)
                {
                    result.EvidencePIMId = model.EvidencePIMId.Value;
                }
                if (model.EvidenceLotCode != null && model.EvidenceLotCode.HasValue)
                {
                    result.EvidenceLotCode = model.EvidenceLotCode.Value;
                }
                if (model.PeriodicityYear != null && model.PeriodicityYear.HasValue)
                {
                    result.PeriodicityYear = model.PeriodicityYear.Value;
                }
                if (model.IsQuestionnaire != null && model.IsQuestionnaire.HasValue)
                {
                    // The second Value reads the inner value held by the wrapper. This line and
                    // the others that read Value.Value depend on that inner value being readable
                    // once HasValue is true.
                    result.IsQuestionnaire = model.IsQuestionnaire.Value.Value;
                }
                if (model.IsQuestionnairePDF != null && model.IsQuestionnairePDF.HasValue)
                {
                    result.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
                }
                if (model.QuestionnaireDivisionIdentifier != null && model.QuestionnaireDivisionIdentifier.HasValue)
                {
                    result.QuestionnaireDivisionIdentifier = model.QuestionnaireDivisionIdentifier.Value;
                }
                if (model.IsOriginatorPartyIdentification != null && model.IsOriginatorPartyIdentification.HasValue)
                {
                    result.IsOriginatorPartyIdentification = model.IsOriginatorPartyIdentification.Value.Value;
                }
                if (model.IsAdHocDocument != null && model.IsAdHocDocument.HasValue)
                {
                    result.IsAdHocDocument = model.IsAdHocDocument.Value.Value;
                }
                if (model.IsConfidential != null && model.IsConfidential.HasValue)
                {
                    result.IsConfidential = model.IsConfidential.Value;
                }
                if (model.IsConfidentialityAccepted != null && model.IsConfidentialityAccepted.HasValue)
                {
                    result.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
                }
                if (model.OriginalDocumentId != null && model.OriginalDocumentId.HasValue)
                {
                    result.OriginalDocumentId = model.OriginalDocumentId.Value;
                }
                if (model.OriginalDocumentAux != null && model.OriginalDocumentAux.HasValue)
                {
                    // This field is not copied directly. The wrapped document model goes through
                    // the documents adapter's own Transform, so the contract holds that adapter's
                    // result.
                    result.OriginalDocumentAux = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);
                }
                if (model.PlaceReferenceId != null && model.PlaceReferenceId.HasValue)
                {
                    result.PlaceReferenceId = model.PlaceReferenceId.Value;
                }
                if (model.Observations != null && model.Observations.HasValue)
                {
                    result.Observations = model.Observations.Value;
                }
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                {
                    result.IsEncrypted = model.IsEncrypted.Value;
                }
                if (model.CipheredFileId != null && model.CipheredFileId.HasValue)
                {
                    result.CipheredFileId = model.CipheredFileId.Value;
                }
                if (model.ValidationText != null && model.ValidationText.HasValue)
                {
                    result.ValidationText = model.ValidationText.Value;
                }
                if (model.HasValidationErrors != null && model.HasValidationErrors.HasValue)
                {
                    result.HasValidationErrors = model.HasValidationErrors.Value;
                }
                if (model.HideOnScreen != null && model.HideOnScreen.HasValue)
                {
                    result.HideOnScreen = model.HideOnScreen.Value;
                }
                if (model.OrderNumber != null && model.OrderNumber.HasValue)
                {
                    result.OrderNumber = model.OrderNumber.Value;
                }
                if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                {
                    result.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value;
                }
                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                {
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                }
                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
                {
                    result.RelatedDocuments = model.RelatedDocuments.Value;
                }
                if (model.AssessmentIdentifier != null && model.AssessmentIdentifier.HasValue)
                {
                    result.AssessmentIdentifier = model.AssessmentIdentifier.Value;
                }
                if (model.ItemDocMarketplaceId != null && model.ItemDocMarketplaceId.HasValue)
                {
                    // As with the other Value.Value reads, the wrapped value is unwrapped twice
                    // before assignment.
                    result.ItemDocMarketplaceId = model.ItemDocMarketplaceId.Value.Value;
                }
                if (model.ConfidentialityStatus != null && model.ConfidentialityStatus.HasValue)
                {
                    result.ConfidentialityStatus = model.ConfidentialityStatus.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id uses the same double unwrap, so an item whose Id wrapper lacks a value
                    // leaves the contract's Id at its starting value.
                    result.Id = model.Id.Value.Value;
                }
                if (model.ReplyEnvelopeItemDocumentsId != null && model.ReplyEnvelopeItemDocumentsId.HasValue)
                {
                    result.ReplyEnvelopeItemDocumentsId = model.ReplyEnvelopeItemDocumentsId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is the last field copied; every field is set independently, so
                    // the order of these blocks does not change the result.
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// This mirrors the list Transform above but builds update contracts, calling
        /// TransformToUpdate on each child's model.
        /// </summary>
        public static CustomListDataContract<ReplyEnvelopeItemDocUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeItemDocModelValueNode> models)
        {
            CustomListDataContract<ReplyEnvelopeItemDocUpdateDataContract> result = null;
            // An absent node or one with no children yields null, not an empty list, just as in
            // the full-contract list method.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ReplyEnvelopeItemDocUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeItemDocUpdateDataContract>();
                foreach (ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModelValueNode in models.ChildNodes)
                {
                    // A child whose Value is null gets a null entry, because the single-model
                    // TransformToUpdate returns null for a null model. For example, three children
                    // whose middle Value is null give a three-item list with null in the middle.
                    result.Items.Add(TransformToUpdate(replyEnvelopeItemDocModelValueNode.Value));
                }
            }
            // When the node has children, the result always has an Items list with one entry per
            // child, in the order ChildNodes yields them.
            return result;
        }
    }
}
