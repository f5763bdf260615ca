/*
 * Exposes the buyer questions request as a WCF message contract and adds nothing to the generated
 * base; the constructors pass an IRequestCaller or RequestMessageInfo straight through.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisBuyerQuestionsRequestMessage : GetComparativeAnalysisBuyerQuestionsRequestMessageGenerated
    {
        protected GetComparativeAnalysisBuyerQuestionsRequestMessage() : base() { }

        public GetComparativeAnalysisBuyerQuestionsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetComparativeAnalysisBuyerQuestionsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
