/*
 * Exposes the reply envelope request under its final name with three pass-through constructors.
 * Both body members come from InitReplyEnvelopeModelRequestMessageGenerated.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReplyEnvelopeModelRequestMessage : InitReplyEnvelopeModelRequestMessageGenerated
    {
        protected InitReplyEnvelopeModelRequestMessage()
        {
        }

        public InitReplyEnvelopeModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyEnvelopeModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
