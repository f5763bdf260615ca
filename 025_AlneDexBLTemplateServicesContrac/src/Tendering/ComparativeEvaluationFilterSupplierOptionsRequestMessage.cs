/*
 * Exposes the supplier-options filter request for a comparative evaluation as a WCF message
 * contract. The request identifier and the evaluation config item id are defined in the generated
 * base, and each constructor forwards to it unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeEvaluationFilterSupplierOptionsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeEvaluationFilterSupplierOptionsRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside callers must pass a request caller or request info; derived
        /// classes can still chain to it.
        /// </summary>
        protected ComparativeEvaluationFilterSupplierOptionsRequestMessage() {
        }
        
        public ComparativeEvaluationFilterSupplierOptionsRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeEvaluationFilterSupplierOptionsRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
