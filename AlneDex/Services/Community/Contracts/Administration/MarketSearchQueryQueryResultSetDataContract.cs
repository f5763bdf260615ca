// Stand-in for the product's own code: the data contract MarketSearchQueryQueryResultSetDataContract of the Community administration service, which no part ships (the members the market search names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? MarketId { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
