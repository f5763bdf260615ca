// Stand-in for the product's own code: the data contract CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract of the Community companies service, which no part ships (the members part 004's models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company's marketplace configuration on a portal: the company's code, the configuration's code and its service's base URL.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyGetMarketplaceConfigurationByPortalQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string MarketplaceConfigurationCode { get; set; }

        [DataMember]
        public string BaseServiceURL { get; set; }
    }
}
