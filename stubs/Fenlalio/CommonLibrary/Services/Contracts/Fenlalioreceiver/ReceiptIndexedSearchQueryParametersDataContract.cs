// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryParametersDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    /// <summary>The receipt indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReceiptIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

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
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public MessageOriginSideDataContract? ReceiptSide { get; set; }

        [DataMember]
        public ReceiptIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
