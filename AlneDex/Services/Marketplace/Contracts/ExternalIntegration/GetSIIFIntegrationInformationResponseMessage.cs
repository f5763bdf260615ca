// Stand-in for the product's own contracts (no part ships them): the answer with a request's items as the national financial system holds them (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSIIFIntegrationInformationResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // What the national financial system said.
        [MessageBodyMember]
        public string Message { get; set; }

        // The integration with the items read anew.
        [MessageBodyMember]
        public SIIFIntegrationDataContract UpdatedSIIFIntegration { get; set; }
    }
}
