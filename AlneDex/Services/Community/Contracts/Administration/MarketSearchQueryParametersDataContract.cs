// Stand-in for the product's own code: the data contract MarketSearchQueryParametersDataContract of the Community Administration service, which no part ships (the members the TSA rule edit's market lookup names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
