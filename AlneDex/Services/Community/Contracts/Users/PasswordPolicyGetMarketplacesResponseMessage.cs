// Stand-in for the product's own code: the response message of the Community users service's PasswordPolicyGetMarketplaces, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The marketplace configurations of the portals asked.</summary>
    [MessageContract]
    public class PasswordPolicyGetMarketplacesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> Marketplaces { get; set; }
    }
}
