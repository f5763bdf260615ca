// Stand-in for the product's own code: the generated base of the data contract TSAProviderIndexedSearchQueryParametersDataContract of the
// Community Tsaproxy service, which no part ships (the members the provider screens and their models adapter name; the provider bulk
// action sets the state through this base).
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        [DataMember]
        public TimeStampModesDataContract? TimeStampMode { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public TSAProviderIndexedSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
