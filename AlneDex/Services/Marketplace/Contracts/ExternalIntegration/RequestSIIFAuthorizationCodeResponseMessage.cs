// Stand-in for the product's own contracts (no part ships them): the answer to the request for an authorization code from the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RequestSIIFAuthorizationCodeResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // The authorization code, when given at once.
        [MessageBodyMember]
        public string AuthorizationCode { get; set; }

        // The asynchronous request that brings the code.
        [MessageBodyMember]
        public string AsyncRequestUniqueIdentifier { get; set; }
    }
}
