// Stand-in for the product's own code: the data contract MarketplaceConfigurationDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketplaceConfigurationDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string BaseURL { get; set; }

        [DataMember]
        public string BaseServiceURL { get; set; }

        [DataMember]
        public string CompaniesServiceEndpointName { get; set; }

        [DataMember]
        public string CommonServiceEndpointName { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long PortalMarketplacesId { get; set; }
    }
}
