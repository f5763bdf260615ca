// Stand-in for the product's own code: the data contract DocumentTimestampBalanceObjectCreateDataContract of the Community Tsaproxy service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class DocumentTimestampBalanceObjectCreateDataContract : EntityDataContract
    {
        [DataMember]
        public int NumberOfDocuments { get; set; }

        [DataMember]
        public string ParentUniqueIdentifier { get; set; }

        [DataMember]
        public CustomListDataContract<string> UniqueIdentifiers { get; set; }

        [DataMember]
        public CustomListDataContract<string> TSAEvents { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
