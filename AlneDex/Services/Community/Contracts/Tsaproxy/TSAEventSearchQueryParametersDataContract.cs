// Stand-in for the product's own code: the data contract TSAEventSearchQueryParametersDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAEventSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public TSAEventSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
