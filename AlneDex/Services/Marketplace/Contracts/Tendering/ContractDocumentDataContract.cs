// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract document on the wire: the document it holds (its id, the document it was copied from, its name,
    /// description, file and classification), its flags and its version (part 024's request contract documents).</summary>
    [Serializable]
    [DataContract]
    public class ContractDocumentDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long? DocumentId { get; set; }

        [DataMember]
        public long? OriginalDocumentId { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public string DocumentDescription { get; set; }

        [DataMember]
        public string DocumentFileId { get; set; }

        // The unique identifier of the document's classification (the Community support data's).
        [DataMember]
        public string DocClassificationUI { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public bool? IsPaid { get; set; }

        [DataMember]
        public bool? AddedOnAmendment { get; set; }

        [DataMember]
        public bool? ChangedOnAmendment { get; set; }

        [DataMember]
        public bool? CancelledOnAmendment { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }

        // The number of signatures of the document.
        [DataMember]
        public int Signatures { get; set; }
    }
}
