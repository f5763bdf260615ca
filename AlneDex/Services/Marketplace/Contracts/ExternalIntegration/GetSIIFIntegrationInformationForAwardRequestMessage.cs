// Stand-in for the product's own contracts (no part ships them): the request for an award's items as the national financial system holds them (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetSIIFIntegrationInformationForAwardRequestMessage : RequestMessageDataContract
    {
        public GetSIIFIntegrationInformationForAwardRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetSIIFIntegrationInformationForAwardRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The buyer's code in the national financial system.
        [MessageBodyMember]
        public string PCICode { get; set; }
    }
}
