// Stand-in for the product's own code: the response message CUDCompanyMarketplaceConfigurationsResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyMarketplaceConfigurations entities created and updated.</summary>
    [MessageContract]
    public class CUDCompanyMarketplaceConfigurationsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyMarketplaceConfigurationsDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyMarketplaceConfigurationsDataContract> UpdatedEntities { get; set; }
    }
}
