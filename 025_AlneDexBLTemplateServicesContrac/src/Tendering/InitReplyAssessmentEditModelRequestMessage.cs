/*
 * Exposes the assessment edit request under its final name and adds only three pass-through
 * constructors. Its body members and caller handling all come from
 * InitReplyAssessmentEditModelRequestMessageGenerated.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReplyAssessmentEditModelRequestMessage : InitReplyAssessmentEditModelRequestMessageGenerated
    {
        protected InitReplyAssessmentEditModelRequestMessage()
        {
        }

        public InitReplyAssessmentEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyAssessmentEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
