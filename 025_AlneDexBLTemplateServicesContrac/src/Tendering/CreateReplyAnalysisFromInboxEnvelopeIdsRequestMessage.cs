/*
 * Request message that creates reply analyses from inbox envelopes given only by their long ids.
 * The generated base declares the nullable AutomaticallyOpened and IsExternalProposal flags.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Without a wrapper, the envelope id list and both flags appear as separate body parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage : Generated.CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessageGenerated
    {
        protected CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage() : base() { }

        public CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
