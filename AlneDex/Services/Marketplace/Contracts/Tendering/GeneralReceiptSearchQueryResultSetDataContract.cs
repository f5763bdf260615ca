// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GeneralReceiptSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The general receipt search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GeneralReceiptSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? ReceiptId { get; set; }

        // The document the receipt is for, its kind and the event (sent, received ...).
        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract? EventType { get; set; }

        // Who made the document (user and company) and the company it went to.
        [DataMember]
        public string UserCreator { get; set; }

        [DataMember]
        public string CompanyCreator { get; set; }

        [DataMember]
        public string CompanyDestination { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
