// Stand-in for the product's own code: the request message of the Community users service's InitConnectUsersEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitConnectUsersEditModelRequestMessage : RequestMessageDataContract
    {
        public InitConnectUsersEditModelRequestMessage()
        {
        }

        public InitConnectUsersEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long CompanyId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
