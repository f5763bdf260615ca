// Stand-in for the product's own contracts (no part ships them): the answer to the removal of items of an award's integration with the national financial system (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RemoveSIIFIntegrationItemsResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // What the national financial system said.
        [MessageBodyMember]
        public string Message { get; set; }

        // The integration without the items removed.
        [MessageBodyMember]
        public SIIFIntegrationDataContract UpdatedSIIFIntegration { get; set; }
    }
}
