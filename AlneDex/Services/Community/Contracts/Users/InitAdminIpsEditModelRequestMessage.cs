// Stand-in for the product's own code: the request message of the Community users service's InitAdminIpsEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdminIpsEditModelRequestMessage : RequestMessageDataContract
    {
        public InitAdminIpsEditModelRequestMessage()
        {
        }

        public InitAdminIpsEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
