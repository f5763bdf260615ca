// Stand-in for the product's own contracts (no part ships them): the request removing a request's authorization code from the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RemoveSIIFAuthorizationCodeRequestMessage : RequestMessageDataContract
    {
        public RemoveSIIFAuthorizationCodeRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public RemoveSIIFAuthorizationCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }

        // The buyer's code in the national financial system.
        [MessageBodyMember]
        public string PCICode { get; set; }

        // The code removed.
        [MessageBodyMember]
        public string AuthorizationCode { get; set; }

        // The request's buyer dossier.
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier { get; set; }
    }
}
