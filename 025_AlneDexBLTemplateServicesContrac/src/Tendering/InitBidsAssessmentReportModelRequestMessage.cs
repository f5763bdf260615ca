/*
 * Redeclares the three constructors of InitBidsAssessmentReportModelRequestMessageGenerated, each
 * forwarding its argument, because C# does not inherit constructors. The parameterless one stays
 * protected, so outside code still cannot use it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;


[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBidsAssessmentReportModelRequestMessage : InitBidsAssessmentReportModelRequestMessageGenerated {

    protected InitBidsAssessmentReportModelRequestMessage() : 
            base() {
    }

    public InitBidsAssessmentReportModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
    }

    public InitBidsAssessmentReportModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
            base(reqInfo) {
    }
}
