// Stand-in for the product's own code: the request message of the Community users service's SaveAdminIps, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveAdminIpsRequestMessage : RequestMessageDataContract
    {
        public SaveAdminIpsRequestMessage()
        {
        }

        public SaveAdminIpsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdminIpDataContract AdminIp { get; set; }

        [MessageBodyMember]
        public string AdminEmail { get; set; }

        [MessageBodyMember]
        public string UserCode { get; set; }

        /// <summary>Whether the bulk delete of the admin IPs it records succeeded.</summary>
        [MessageBodyMember]
        public bool Success { get; set; }

        /// <summary>The admin IPs the bulk delete removed (their names and IPs), which the save records.</summary>
        [MessageBodyMember]
        public CustomListDataContract<AdminIpDataContract> AdminIpsDeleted { get; set; }
    }
}
