// Stand-in for the product's own code: the data contract ReceiptTimestampBalanceObjectDataContract of the Community Tsaproxy service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class ReceiptTimestampBalanceObjectDataContract : EntityDataContract, ITimestampBalanceObjectDataContract
    {
        [DataMember]
        public CustomListDataContract<string> UniqueIdentifiers { get; set; }

        [DataMember]
        public CustomListDataContract<string> TSAEvents { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
