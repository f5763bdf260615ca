// Stand-in for the product's own code: the request message AdminIpsSearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The admin IPs search.</summary>
    [MessageContract]
    public class AdminIpsSearchRequestMessage : SearchRequestMessage<AdminIpsSearchQueryParametersDataContract>
    {
        public AdminIpsSearchRequestMessage()
        {
        }

        public AdminIpsSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
