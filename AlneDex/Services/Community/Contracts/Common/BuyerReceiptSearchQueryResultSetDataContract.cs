// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.BuyerReceiptSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer receipt search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerReceiptSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? ReceiptId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract? EventType { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
