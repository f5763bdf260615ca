// Stand-in for the product's own code: the request message of the Community users service's InitLoginOrRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitLoginOrRegisterModelRequestMessage : RequestMessageDataContract
    {
        public InitLoginOrRegisterModelRequestMessage()
        {
        }

        public InitLoginOrRegisterModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string NoticeUID { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
