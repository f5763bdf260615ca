/*
 * Public request type over the generated assessment-report base. It adds no members, and its
 * constructors hand caller or request info to the base, keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SendAssessmentReportToSuppliersRequestMessage : SendAssessmentReportToSuppliersRequestMessageGenerated {
        protected SendAssessmentReportToSuppliersRequestMessage() { }
        public SendAssessmentReportToSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SendAssessmentReportToSuppliersRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
