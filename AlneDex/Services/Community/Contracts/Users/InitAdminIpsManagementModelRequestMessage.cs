// Stand-in for the product's own code: the request message of the Community users service's InitAdminIpsManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the admin IPs management: its opening search.</summary>
    [MessageContract]
    public class InitAdminIpsManagementModelRequestMessage : InitManagementModelRequestMessage<AdminIpsSearchQueryParametersDataContract>
    {
        public InitAdminIpsManagementModelRequestMessage()
        {
        }

        public InitAdminIpsManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
