/*
 * Exposes the supplier question answers request as a WCF message contract and adds nothing to the
 * generated base; each constructor forwards an IRequestCaller or RequestMessageInfo unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetComparativeAnalysisSupplierQuestionAnswersRequestMessage : GetComparativeAnalysisSupplierQuestionAnswersRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so only derived types can build the message without caller or request
        /// information.
        /// </summary>
        protected GetComparativeAnalysisSupplierQuestionAnswersRequestMessage() : base() { }

        public GetComparativeAnalysisSupplierQuestionAnswersRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetComparativeAnalysisSupplierQuestionAnswersRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
