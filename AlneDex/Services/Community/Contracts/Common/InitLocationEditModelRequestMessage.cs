// Stand-in for the product's own code: the request message InitLocationEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitLocationEditModelRequestMessage : RequestMessageDataContract
    {
        public InitLocationEditModelRequestMessage()
        {
        }

        public InitLocationEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string LocationUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
