// Stand-in for the product's own code: the request message of the Community users service's CUDAdminIp, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAdminIpRequestMessage : RequestMessageDataContract
    {
        public CUDAdminIpRequestMessage()
        {
        }

        public CUDAdminIpRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AdminIpCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdminIpUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
