// Stand-in for the product's own code: the data contract TSARuleUpdateDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSARuleUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? RelateToCompany { get; set; }

        [DataMember]
        public long? PortalId { get; set; }

        [DataMember]
        public long? MarketId { get; set; }

        [DataMember]
        public long? PPCatalogId { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public TSARuleParameterCUDListDataContract TSARuleParameters { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }
    }
}
