/*
 * Public request type over the generated award-report base. It declares no members of its own, and
 * each constructor forwards to the base, with the parameterless one remaining protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SendAwardReportToParticipantsRequestMessage : SendAwardReportToParticipantsRequestMessageGenerated {
        protected SendAwardReportToParticipantsRequestMessage() { }
        public SendAwardReportToParticipantsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SendAwardReportToParticipantsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
