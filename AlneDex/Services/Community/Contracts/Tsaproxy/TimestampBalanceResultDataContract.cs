// Stand-in for the product's own code: the outcome of a timestamp balance check (the Community Tsaproxy service's
// GetTimestampBalance), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class TimestampBalanceResultDataContract : EntityDataContract
    {
        [DataMember]
        public bool CanExecuteAction { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string TSAProviderName { get; set; }

        [DataMember]
        public TimestampBalanceResultTypeDataContract ResultType { get; set; }

        [DataMember]
        public int? TimestampsNecessary { get; set; }

        [DataMember]
        public int? TimestampsOwned { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
