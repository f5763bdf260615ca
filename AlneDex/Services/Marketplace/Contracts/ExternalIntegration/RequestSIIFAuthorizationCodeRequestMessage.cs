// Stand-in for the product's own contracts (no part ships them): the request for an authorization code of a request from the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RequestSIIFAuthorizationCodeRequestMessage : RequestMessageDataContract
    {
        public RequestSIIFAuthorizationCodeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public RequestSIIFAuthorizationCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The buyer's code in the national financial system.
        [MessageBodyMember]
        public string PCICode { get; set; }

        // The request's buyer dossier.
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        // The dossier's main category.
        [MessageBodyMember]
        public string UNSPSCCode { get; set; }

        // The request's base price.
        [MessageBodyMember]
        public decimal BasePrice { get; set; }
    }
}
