// Stand-in for the product's own code: the request message ExternalIntegrationMessageGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExternalIntegrationMessageGetByIdRequestMessage : RequestMessageDataContract
    {
        public ExternalIntegrationMessageGetByIdRequestMessage()
        {
        }

        public ExternalIntegrationMessageGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
