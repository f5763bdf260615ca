// Stand-in for the product's own code: the request message CUDCompanyMarketplaceConfigurationsRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes CompanyMarketplaceConfigurations entities.</summary>
    [MessageContract]
    public class CUDCompanyMarketplaceConfigurationsRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyMarketplaceConfigurationsRequestMessage()
        {
        }

        public CUDCompanyMarketplaceConfigurationsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyMarketplaceConfigurationsCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyMarketplaceConfigurationsUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
