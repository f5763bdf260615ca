// Stand-in for the product's own code: the request message CUDMarketplaceConfigurationRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes marketplace configurations.</summary>
    [MessageContract]
    public class CUDMarketplaceConfigurationRequestMessage : RequestMessageDataContract
    {
        public CUDMarketplaceConfigurationRequestMessage()
        {
        }

        public CUDMarketplaceConfigurationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
