// Stand-in for the product's own contracts (no part ships them): the answer with the envelopes of a procedure request's last opened phase, the reply of each reply analysis, the assessment state of each and the request's opening phase assessment state (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;

    [MessageContract]
    public class GetEnvelopeFromLastOpenedPhaseByReplyAnalysisResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetInboxEnvelopeStateQueryResultSetDataContract> InboxEnvelopeItems { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<StringKeyValuePairDataContract> ReplyAnalisysReplys { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<StringKeyValuePairDataContract> AssessmentStateForEachReplyAnalisys { get; set; }

        [MessageBodyMember]
        public OpeningPhaseAssessmentStateDataContract RequestOpeningPhaseAssessmentState { get; set; }
    }
}
