// Stand-in for the product's own code: the data contract TimestampBalanceResultCreateDataContract of the Community Tsaproxy service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TimestampBalanceResultCreateDataContract : EntityDataContract
    {
        [DataMember]
        public bool CanExecuteAction { get; set; }

        [DataMember]
        public string TSAProviderName { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public int TimestampsNecessary { get; set; }

        [DataMember]
        public int TimestampsOwned { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public TimestampBalanceResultTypeDataContract? ResultType { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
