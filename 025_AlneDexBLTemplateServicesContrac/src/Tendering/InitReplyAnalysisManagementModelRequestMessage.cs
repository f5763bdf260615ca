/*
 * Exposes the analysis management request under its final name and adds only three constructors
 * that pass straight through. All body members and the caller handling come from
 * InitReplyAnalysisManagementModelRequestMessageGenerated.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReplyAnalysisManagementModelRequestMessage : InitReplyAnalysisManagementModelRequestMessageGenerated
    {
        protected InitReplyAnalysisManagementModelRequestMessage()
        {
        }

        public InitReplyAnalysisManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitReplyAnalysisManagementModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
