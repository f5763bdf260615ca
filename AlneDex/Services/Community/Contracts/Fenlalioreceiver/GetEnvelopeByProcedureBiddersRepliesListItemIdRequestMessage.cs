// Stand-in for the product's community receipts service: the request for the envelopes of a bidder's reply (part 004's opportunity
// detail zips a reply's documents from them).
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage : RequestMessageDataContract
    {
        public GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage()
        {
        }

        public GetEnvelopeByProcedureBiddersRepliesListItemIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ProcedureBiddersRepliesListItemId { get; set; }
    }
}
