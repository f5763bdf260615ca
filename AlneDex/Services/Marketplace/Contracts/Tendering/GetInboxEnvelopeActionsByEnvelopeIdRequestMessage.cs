// Stand-in for the product's own code: the request message GetInboxEnvelopeActionsByEnvelopeIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopeActionsByEnvelopeIdRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopeActionsByEnvelopeIdRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetInboxEnvelopeActionsByEnvelopeIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The inbox envelope whose actions are asked for.
        [MessageBodyMember]
        public long EnvelopeId { get; set; }
    }
}
