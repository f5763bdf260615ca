// Stand-in for the product's own contracts (no part ships them): the request validating a request's items with the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ValidateSIIFIntegrationInformationRequestMessage : RequestMessageDataContract
    {
        public ValidateSIIFIntegrationInformationRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateSIIFIntegrationInformationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The buyer's code in the national financial system.
        [MessageBodyMember]
        public string PCICode { get; set; }

        // The request's base price.
        [MessageBodyMember]
        public decimal? RequestBasePrice { get; set; }
    }
}
