// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.LogIncompleteOfferRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the logging of an incomplete offer.</summary>
    [MessageContract]
    public class LogIncompleteOfferRequestMessage : RequestMessageDataContract
    {
        public LogIncompleteOfferRequestMessage()
        {
        }

        public LogIncompleteOfferRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The reply.</summary>
        [MessageBodyMember]
        public string ReplyUniqueIdentifier { get; set; }

        /// <summary>The negotiation reply (part 024's negotiation reply edit logs its incomplete offers).</summary>
        [MessageBodyMember]
        public string NegotiationReplyUniqueIdentifier { get; set; }
    }
}
