// Stand-in for the product's own code: the data contract TSAEventDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAEventDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
