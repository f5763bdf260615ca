// Stand-in for the product's own code: the data contract MarketSearchQueryQueryParametersDataContract of the Community administration service, which no part ships (the members the market search names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketSearchQueryQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public MarketSearchQueryOrderParamDataContract? OrderParam { get; set; }
    }
}
