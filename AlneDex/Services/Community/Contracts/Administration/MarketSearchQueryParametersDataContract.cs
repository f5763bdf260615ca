// Stand-in for the product's own code: the data contract MarketSearchQueryParametersDataContract of the Community administration service, which no part ships (the members the screens' models adapter and the TSA rule edit's market lookup name).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ResponsibleName { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public MarketSearchOrderParamDataContract OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
