// Stand-in for the product's own contracts (no part ships them): the request for a request's items as the national financial system holds them (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSIIFIntegrationInformationRequestMessage : RequestMessageDataContract
    {
        public GetSIIFIntegrationInformationRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetSIIFIntegrationInformationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The buyer's code in the national financial system.
        [MessageBodyMember]
        public string PCICode { get; set; }

        // Whether a contract asks (not a procedure request).
        [MessageBodyMember]
        public bool IsFromContract { get; set; }
    }
}
