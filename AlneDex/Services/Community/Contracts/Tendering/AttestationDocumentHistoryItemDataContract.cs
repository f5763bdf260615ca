// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AttestationDocumentHistoryItemDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The attestation document of a history on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AttestationDocumentHistoryItemCreateDataContract))]
    [KnownType(typeof(AttestationDocumentHistoryItemUpdateDataContract))]
    public class AttestationDocumentHistoryItemDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ContractModificationUniqueIdentifier { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? IsQuestionnairePDF { get; set; }

        [DataMember]
        public string TranslatedDescription { get; set; }

        [DataMember]
        public string RelatedDocuments { get; set; }

        [DataMember]
        public long? OriginalDocumentId { get; set; }

        [DataMember]
        public bool? IsEncrypted { get; set; }

        [DataMember]
        public bool? IsConfidential { get; set; }

        [DataMember]
        public bool? IsConfidentialityAccepted { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? AttestationDocumentHistoryItemsId { get; set; }
    }
}
