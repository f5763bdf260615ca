// Stand-in for the product's own code: the response message ExternalIntegrationMessageGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExternalIntegrationMessageGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ExternalIntegrationMessageDataContract QueryResult { get; set; }
    }
}
