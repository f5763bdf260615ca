// Stand-in for the product's own contracts (no part ships them): the answer to the removal of a request's authorization code from the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RemoveSIIFAuthorizationCodeResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // The asynchronous request that removes the code.
        [MessageBodyMember]
        public string AsyncRequestUniqueIdentifier { get; set; }
    }
}
