/*
 * Exposes the change-suppliers request for a comparative analysis as a WCF message contract. The
 * analysis id and the item lines grouped by owner live in the generated base, and each constructor
 * only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeAnalysisChangeSuppliersRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeAnalysisChangeSuppliersRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside code builds the request from an IRequestCaller or a
        /// RequestMessageInfo rather than empty.
        /// </summary>
        protected ComparativeAnalysisChangeSuppliersRequestMessage() {
        }
        
        public ComparativeAnalysisChangeSuppliersRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeAnalysisChangeSuppliersRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
