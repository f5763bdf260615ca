// Stand-in for the product's own contracts (no part ships them): the request for the negotiation requests of a procedure profile instance's request, as the buyer work area's negotiations block reloads them (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNegotiationRequestsByPPIRequestMessage : RequestMessageDataContract
    {
        public GetNegotiationRequestsByPPIRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetNegotiationRequestsByPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure profile instance's unique identifier.
        [MessageBodyMember]
        public string PPI { get; set; }

        // The procedure request whose negotiations are asked for.
        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
