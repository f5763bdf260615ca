// Stand-in for the maker's framework: the receipt issued for a received document.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Common.Helpers;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver")]
    public class FenlalioReceiptDataContract
    {
        [DataMember]
        public string EventCode { get; set; }

        [DataMember]
        public string DocumentDescription { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public string ContentHash { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerPPI { get; set; }

        [DataMember]
        public string SupplierPPI { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? GeneratedTime { get; set; }

        [DataMember]
        public DocumentTypeDataContract? DocumentType { get; set; }

        [DataMember]
        public ReceiptEventDataContract? ReceiptEvent { get; set; }

        [DataMember]
        public ScopeDataContract? Scope { get; set; }

        [DataMember]
        public MessageTypeDataContract? MessageType { get; set; }

        [DataMember]
        public IsSignedDataContract? IsSigned { get; set; }

        [DataMember]
        public string ProcedureReference { get; set; }

        [DataMember]
        public string ProcedureUniqueIdentifier { get; set; }

        [DataMember]
        public string LotsRepliedTo { get; set; }

        [DataMember]
        public int? NumberOfAttachements { get; set; }

        [DataMember]
        public CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract> Attachments { get; set; }
    }
}
