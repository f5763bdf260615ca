// Stand-in for the product's own code: the request message of the Community users service's CUDPasswordSecuritySettings, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDPasswordSecuritySettingsRequestMessage : RequestMessageDataContract
    {
        public CUDPasswordSecuritySettingsRequestMessage()
        {
        }

        public CUDPasswordSecuritySettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PasswordSecuritySettingsCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordSecuritySettingsUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
