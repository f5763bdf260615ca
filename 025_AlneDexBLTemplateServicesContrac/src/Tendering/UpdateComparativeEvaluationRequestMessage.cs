/*
 * Exposes the generated comparative evaluation request as a message contract in the parent
 * namespace; its three constructors pass straight to the matching base ones and add no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateComparativeEvaluationRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateComparativeEvaluationRequestMessageGenerated
    {
        protected UpdateComparativeEvaluationRequestMessage() : base() {}

        public UpdateComparativeEvaluationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateComparativeEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
