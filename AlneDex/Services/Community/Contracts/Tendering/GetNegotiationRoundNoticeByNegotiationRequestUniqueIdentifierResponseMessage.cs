// Stand-in for the product's own contracts (no part ships them): the negotiation round notice of a negotiation request (none: no notice).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNegotiationRoundNoticeByNegotiationRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public NegotiationRoundNoticeDataContract QueryResult { get; set; }
    }
}
