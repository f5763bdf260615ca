// Stand-in for the product's own code: the outcome of a timestamp balance check (the Community Tsaproxy service's
// GetTimestampBalance), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class TimestampBalanceResultDataContract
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
    }
}
