// Stand-in for the product's own code: the response message CUDMarketplaceConfigurationResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The marketplace configurations created and changed, as stored.</summary>
    [MessageContract]
    public class CUDMarketplaceConfigurationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationUpdateDataContract> UpdatedEntities { get; set; }
    }
}
