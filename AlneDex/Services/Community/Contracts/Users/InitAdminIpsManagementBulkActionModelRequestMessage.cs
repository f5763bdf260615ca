// Stand-in for the product's own code: the request message of the Community users service's InitAdminIpsManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the admin IPs management bulk action: its opening search.</summary>
    [MessageContract]
    public class InitAdminIpsManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitAdminIpsManagementBulkActionModelRequestMessage()
        {
        }

        public InitAdminIpsManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdminIpsSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
