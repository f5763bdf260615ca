// Stand-in for the product's own code: the marketplace reply envelope's document, as part 024's reply envelope model holds it (the upload's document; the additional information dialog shows the text of the envelope's document it is given by id; the procedure reply edit reads its original document, ciphering, questionnaire and guarantee).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyEnvelopeItemDocModel : MVCEntityModelBase
    {
        public ReplyEnvelopeItemDocModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(AdditionalInformation = new StringValueNode());
            AddChildNode(OriginalDocumentId = new Int64ValueNode());
            AddChildNode(OriginalDocumentAux = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode());
            AddChildNode(CipheredFileId = new StringValueNode());
            AddChildNode(IsEncrypted = new BooleanValueNode());
            AddChildNode(HideOnScreen = new BooleanValueNode());
            AddChildNode(IsQuestionnaire = new BooleanValueNode());
            AddChildNode(IsQuestionnairePDF = new BooleanValueNode());
            AddChildNode(OrderNumber = new Int32ValueNode());
            AddChildNode(EvidencePIMId = new Int64ValueNode());
            AddChildNode(HideWarrantyNumberAndWarrantyValidUntil = new BooleanValueNode());
            AddChildNode(WarrantyNumber = new StringValueNode());
            AddChildNode(WarrantyValidUntil = new DateTimeValueNode());
            AddChildNode(WarrantyValue = new DecimalValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(TranslatedDescription = new StringValueNode());
            AddChildNode(ProcessedDescription = new StringValueNode());
            AddChildNode(IsConfidential = new BooleanValueNode());
            AddChildNode(IsConfidentialityAccepted = new BooleanValueNode());
            AddChildNode(AddedOnContractModification = new BooleanValueNode());
            AddChildNode(PlaceReferenceId = new Int64ValueNode());
            AddChildNode(Observations = new StringValueNode());
            AddChildNode(QuestionnaireDivisionIdentifier = new StringValueNode());
            AddChildNode(IsOriginatorPartyIdentification = new BooleanValueNode());
            AddChildNode(IsAdHocDocument = new BooleanValueNode());
            AddChildNode(HasValidationErrors = new BooleanValueNode());
            AddChildNode(ValidationText = new StringValueNode());
            AddChildNode(RelatedDocuments = new StringValueNode());
            AddChildNode(SubmissionAlsoInPaper = new BooleanValueNode());
            AddChildNode(DocumentIds = new StringValueNode());
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode AdditionalInformation { get; set; }

        // The document the envelope's document was made from (its id).
        public Int64ValueNode OriginalDocumentId { get; set; }

        // That document, loaded (its file, key location and signatures).
        public Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode OriginalDocumentAux { get; set; }

        // The file of the document once ciphered.
        public StringValueNode CipheredFileId { get; set; }

        // Whether the document is ciphered.
        public BooleanValueNode IsEncrypted { get; set; }

        // Whether the document is left out of the envelope's list on screen.
        public BooleanValueNode HideOnScreen { get; set; }

        // Whether the document is the reply's questionnaire.
        public BooleanValueNode IsQuestionnaire { get; set; }

        // Whether the document is the questionnaire's printed PDF.
        public BooleanValueNode IsQuestionnairePDF { get; set; }

        // The document's order number.
        public Int32ValueNode OrderNumber { get; set; }

        // The evidence's PIM id.
        public Int64ValueNode EvidencePIMId { get; set; }

        // Whether the guarantee's number and validity are not asked for.
        public BooleanValueNode HideWarrantyNumberAndWarrantyValidUntil { get; set; }

        // The guarantee's number.
        public StringValueNode WarrantyNumber { get; set; }

        // The guarantee's validity.
        public DateTimeValueNode WarrantyValidUntil { get; set; }

        // The guarantee's value.
        public DecimalValueNode WarrantyValue { get; set; }

        // The document's description, as the request asks for it, translated, and as shown once processed.
        public StringValueNode Description { get; set; }

        public StringValueNode TranslatedDescription { get; set; }

        public StringValueNode ProcessedDescription { get; set; }

        // Whether the supplier asked for the document to be kept confidential, and whether the buyer accepted it.
        public BooleanValueNode IsConfidential { get; set; }

        public BooleanValueNode IsConfidentialityAccepted { get; set; }

        // Whether the document was added when the contract was modified.
        public BooleanValueNode AddedOnContractModification { get; set; }

        // The place of the request's document the document answers.
        public Int64ValueNode PlaceReferenceId { get; set; }

        // The supplier's observations on the document.
        public StringValueNode Observations { get; set; }

        // The division of the questionnaire the document answers.
        public StringValueNode QuestionnaireDivisionIdentifier { get; set; }

        // Whether the document identifies the party that originated the reply.
        public BooleanValueNode IsOriginatorPartyIdentification { get; set; }

        // Whether the supplier added the document on its own (no request's document asked for it).
        public BooleanValueNode IsAdHocDocument { get; set; }

        // Whether the document failed its validations, and their text.
        public BooleanValueNode HasValidationErrors { get; set; }

        public StringValueNode ValidationText { get; set; }

        // The documents the request names as related to it.
        public StringValueNode RelatedDocuments { get; set; }

        // Whether the document is also to be handed in on paper.
        public BooleanValueNode SubmissionAlsoInPaper { get; set; }

        // The documents the questionnaire's sign button hands to the signature dialog for it (its original document and those of the
        // questionnaire's same division, joined with ';').
        public StringValueNode DocumentIds { get; set; }
    }
}
