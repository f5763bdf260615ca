// Stand-in for the maker's framework: the receipt issued for a received document.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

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
    }
}
