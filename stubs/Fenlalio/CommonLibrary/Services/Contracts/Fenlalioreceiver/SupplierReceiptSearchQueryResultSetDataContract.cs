// Stand-in for the maker's framework: a row of the receiver's search of a supplier's receipts on the wire (the business-line
// Tendering service's opportunity dossier work area init carries a list of them).
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class SupplierReceiptSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? ReceiptId { get; set; }

        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public ReceiptEventDataContract? EventType { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }
    }
}
