// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The warranty document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class WarrantyDocumentDataContract
    {
        // The warranty document's id (part 024's procedure edit finds its grid's row by it).
        [DataMember]
        public long WarrantyDocumentId { get; set; }

        // The document's id as an entity (the request settings dialog of an amendment finds its grid's row by it when the service
        // answers the documents to refresh), and whether the current amendment added, changed or removed it.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public bool? AddedOnAmendment { get; set; }

        [DataMember]
        public bool? ChangedOnAmendment { get; set; }

        [DataMember]
        public bool? CancelledOnAmendment { get; set; }
    }
}
