// Stand-in for the product's own contracts (no part ships them): the request for the negotiation round notice of a negotiation request (part 024's opportunity dossier work area).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string NegotiationRequestUniqueIdentifier { get; set; }
    }
}
