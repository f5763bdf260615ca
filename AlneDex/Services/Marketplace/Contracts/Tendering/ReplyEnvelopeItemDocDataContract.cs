// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply envelope item doc on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEnvelopeItemDocDataContract
    {
        // The document's id and whether it is left out of the envelope's list on screen (part 024's procedure reply edit sends them
        // back when it shows or hides a reply's documents).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? HideOnScreen { get; set; }

        // The envelope item the document belongs to.
        [DataMember]
        public long? ReplyEnvelopeItemDocumentsId { get; set; }

        // The archive's document it was made from, and that document.
        [DataMember]
        public long? OriginalDocumentId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract OriginalDocumentAux { get; set; }

        // Its description, translated and as shown once processed.
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string TranslatedDescription { get; set; }

        [DataMember]
        public string ProcessedDescription { get; set; }

        // The supplier's additional information and observations on it, and the documents related to it.
        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string Observations { get; set; }

        [DataMember]
        public string RelatedDocuments { get; set; }

        // Whether it is ciphered, and its ciphered file.
        [DataMember]
        public bool? IsEncrypted { get; set; }

        [DataMember]
        public string CipheredFileId { get; set; }

        // Whether it is the questionnaire, its printed PDF, or the division of the questionnaire it answers.
        [DataMember]
        public bool? IsQuestionnaire { get; set; }

        [DataMember]
        public bool? IsQuestionnairePDF { get; set; }

        [DataMember]
        public string QuestionnaireDivisionIdentifier { get; set; }

        // Its order number, evidence, and place of the request's document it answers.
        [DataMember]
        public int? OrderNumber { get; set; }

        [DataMember]
        public long? EvidencePIMId { get; set; }

        [DataMember]
        public long? PlaceReferenceId { get; set; }

        // Whether the supplier asked for it to be kept confidential, and whether the buyer accepted it.
        [DataMember]
        public bool? IsConfidential { get; set; }

        [DataMember]
        public bool? IsConfidentialityAccepted { get; set; }

        // Whether it identifies the reply's originating party, was added by the supplier on its own, or on a contract's modification.
        [DataMember]
        public bool? IsOriginatorPartyIdentification { get; set; }

        [DataMember]
        public bool? IsAdHocDocument { get; set; }

        [DataMember]
        public bool? AddedOnContractModification { get; set; }

        // Whether it failed its validations, and their text.
        [DataMember]
        public bool? HasValidationErrors { get; set; }

        [DataMember]
        public string ValidationText { get; set; }

        // Whether the document is also to be handed in on paper.
        [DataMember]
        public bool? SubmissionAlsoInPaper { get; set; }

        // Its guarantee: whether its number and validity are asked for, its number, validity and value.
        [DataMember]
        public bool? HideWarrantyNumberAndWarrantyValidUntil { get; set; }

        [DataMember]
        public string WarrantyNumber { get; set; }

        [DataMember]
        public DateTime? WarrantyValidUntil { get; set; }

        [DataMember]
        public decimal? WarrantyValue { get; set; }
    }
}
