// Stand-in for the product's own contracts (no part ships them): the request of a reply analysis's lines on a lot (part 024's
// negotiation request edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetByReplyAnalysisAndLotRequestMessage : RequestMessageDataContract
    {
        public GetByReplyAnalysisAndLotRequestMessage()
        {
        }

        public GetByReplyAnalysisAndLotRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // What is asked for.
        [MessageBodyMember]
        public GetByReplyAnalysisAndLotQueryParametersDataContract QueryParameters { get; set; }
    }
}
