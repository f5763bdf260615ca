// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The receipt indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReceiptIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? ReceiptId { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public string DocumentDescription { get; set; }

        [DataMember]
        public ReceiptEventDataContract? EventType { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
