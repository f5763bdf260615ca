// Stand-in for the product's own contracts (no part ships them): the request checking a procedure request's integration with the national financial system before it is published (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ValidateSIIFIntegrationOnPublishRequestMessage : RequestMessageDataContract
    {
        public ValidateSIIFIntegrationOnPublishRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateSIIFIntegrationOnPublishRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The request's base price.
        [MessageBodyMember]
        public decimal? RequestBasePrice { get; set; }

        // The request's integration with the national financial system.
        [MessageBodyMember]
        public SIIFIntegrationDataContract SIIFIntegration { get; set; }
    }
}
