/*
 * Exposes the request to cancel a line from a comparative analysis as a WCF message contract. The
 * line identifier and the identifiers of the lines to refresh live in the generated base, and each
 * constructor forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapCancelLineFromComparativeAnalysisRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapCancelLineFromComparativeAnalysisRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside code must create the request from a caller or request info.
        /// </summary>
        protected ComparativeMapCancelLineFromComparativeAnalysisRequestMessage() {
        }
        
        public ComparativeMapCancelLineFromComparativeAnalysisRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapCancelLineFromComparativeAnalysisRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
