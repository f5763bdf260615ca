// Stand-in for the product's own code: the request message GetInboxEnvelopesByReplyIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopesByReplyIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopesByReplyIdentifierRequestMessage()
        {
        }

        /// <summary>The inbox envelopes of a reply, asked with the caller's context.</summary>
        public GetInboxEnvelopesByReplyIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The reply's unique identifier.
        [MessageBodyMember]
        public string ReplyIdentifierUID { get; set; }
    }
}
