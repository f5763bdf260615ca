// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeDocumentDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// Order is a nullable int, and this type does not require the orders of a notice's
        /// documents to be unique or contiguous.
        /// </summary>
        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public long? DocumentId { get; set; }

        [DataMember]
        public bool? IsPaid { get; set; }

        [DataMember]
        public bool? IsPublic { get; set; }

        [DataMember]
        public bool? QuestionnaireDoc { get; set; }

        /// <summary>
        /// DocumentSize is a nullable long, so sizes past the int limit of about 2 GB still fit,
        /// and null means no size was given.
        /// </summary>
        [DataMember]
        public long? DocumentSize { get; set; }

        [DataMember]
        public DateTime? DocumentUploadedDateTime { get; set; }

        [DataMember]
        public bool? SubmissionAlsoInPaper { get; set; }

        [DataMember]
        public bool? ShowAdditionalInformation { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string ContractDocumentUniqueIdentifier { get; set; }

        [DataMember]
        public string WarrantyDocumentUniqueIdentifier { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public string DocumentDescription { get; set; }

        [DataMember]
        public string DocumentFileId { get; set; }

        /// <summary>
        /// DocumentFileHash and DocumentFileHashSha1 are both held as plain text, and this type
        /// does not check either of them against the file.
        /// </summary>
        [DataMember]
        public string DocumentFileHash { get; set; }

        [DataMember]
        public string DocumentFileHashSha1 { get; set; }

        [DataMember]
        public string DocumentKeyLocation { get; set; }

        [DataMember]
        public string TagUploadedBy { get; set; }

        /// <summary>
        /// SerializedSignatures holds all the signatures as one string. This type does not parse
        /// it, so its format is set by the code that writes and reads it.
        /// </summary>
        [DataMember]
        public string SerializedSignatures { get; set; }

        [DataMember]
        public long? ContractNoticeDocListContractNoticeDocumentsId { get; set; }
    }
}
