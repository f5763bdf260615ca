// Stand-in for the product's own contracts (no part ships them): the request for the envelopes of a procedure request's last opened phase of the given reply analyses (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage : RequestMessageDataContract
    {
        public GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestUniqueidentifier { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> ReplyAnalysisUniqueIdentifiers { get; set; }
    }
}
