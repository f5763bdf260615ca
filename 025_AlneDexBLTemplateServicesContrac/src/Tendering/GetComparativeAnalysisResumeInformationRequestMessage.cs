/*
 * Exposes the resume information request as a WCF message contract and adds no members; the
 * constructors only pass their argument to the generated base, which holds the id and unique
 * identifier.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisResumeInformationRequestMessage : GetComparativeAnalysisResumeInformationRequestMessageGenerated
    {
        protected GetComparativeAnalysisResumeInformationRequestMessage() : base() { }

        public GetComparativeAnalysisResumeInformationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetComparativeAnalysisResumeInformationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
