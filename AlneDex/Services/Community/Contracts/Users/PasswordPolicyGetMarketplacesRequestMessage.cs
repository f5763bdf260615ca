// Stand-in for the product's own code: the request message of the Community users service's PasswordPolicyGetMarketplaces, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The marketplace configurations of the portals given.</summary>
    [MessageContract]
    public class PasswordPolicyGetMarketplacesRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyGetMarketplacesRequestMessage()
        {
        }

        public PasswordPolicyGetMarketplacesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> PortalIds { get; set; }
    }
}
