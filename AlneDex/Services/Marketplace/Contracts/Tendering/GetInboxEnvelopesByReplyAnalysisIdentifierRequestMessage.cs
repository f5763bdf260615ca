// Stand-in for the product's own code: the request message GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage()
        {
        }

        /// <summary>The inbox envelopes of a reply analysis, asked with the caller's context.</summary>
        public GetInboxEnvelopesByReplyAnalysisIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The reply analysis's unique identifier (the name is the contract's).
        [MessageBodyMember]
        public string ReplyAnalysIdentifierUID { get; set; }
    }
}
