// Stand-in for the product's own code: the data contract TSARuleSearchQueryParametersDataContract of the Community Tsaproxy service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSARuleSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string EventUniqueId { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public TSARuleSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
