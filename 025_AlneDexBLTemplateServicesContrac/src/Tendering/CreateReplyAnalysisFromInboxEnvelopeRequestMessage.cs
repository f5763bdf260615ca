/*
 * Request message that creates reply analyses from full inbox envelope contracts rather than ids.
 * Besides the two flags of the id-based request, its base adds IsCounterProposal and the
 * originating eAuction.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromInboxEnvelopeRequestMessage : Generated.CreateReplyAnalysisFromInboxEnvelopeRequestMessageGenerated
    {
        protected CreateReplyAnalysisFromInboxEnvelopeRequestMessage() : base() { }

        public CreateReplyAnalysisFromInboxEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateReplyAnalysisFromInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
