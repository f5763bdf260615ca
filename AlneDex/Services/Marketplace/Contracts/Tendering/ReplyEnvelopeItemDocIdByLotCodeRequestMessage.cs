// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the envelope item documents of a reply tied to a lot.</summary>
    [MessageContract]
    public class ReplyEnvelopeItemDocIdByLotCodeRequestMessage : RequestMessageDataContract
    {
        public ReplyEnvelopeItemDocIdByLotCodeRequestMessage()
        {
        }

        public ReplyEnvelopeItemDocIdByLotCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The reply.</summary>
        [MessageBodyMember]
        public string ReplyUniqueIdentifier { get; set; }

        /// <summary>The code of the lot.</summary>
        [MessageBodyMember]
        public string LotCode { get; set; }
    }
}
