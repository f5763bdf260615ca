// Stand-in for the product's own contracts (no part ships them): the request of the operation that answers the documents of a reply's envelopes that concern a lot (their ids).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEnvelopeItemDocIdByLotCodeRequestMessage : RequestMessageDataContract
    {
        protected ReplyEnvelopeItemDocIdByLotCodeRequestMessage()
        {
        }

        public ReplyEnvelopeItemDocIdByLotCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ReplyUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string LotCode { get; set; }
    }
}
