// Stand-in for the product's own code: the data contract TSARuleParameterUpdateDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSARuleParameterUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string EventUniqueId { get; set; }

        [DataMember]
        public string EventDescription { get; set; }

        [DataMember]
        public string TSAProviderName { get; set; }

        [DataMember]
        public long? TSARuleTSARuleParametersId { get; set; }
    }
}
