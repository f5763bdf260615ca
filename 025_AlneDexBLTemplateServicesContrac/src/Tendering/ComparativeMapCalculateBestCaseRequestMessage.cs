/*
 * Exposes the best-case calculation request for a comparative map as a WCF message contract.
 * Neither this class nor its generated base adds body parts, so all request data comes from the
 * shared comparative-map request base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapCalculateBestCaseRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapCalculateBestCaseRequestMessageGenerated {

        /// <summary>
        /// Protected, so callers outside the hierarchy must pass a request caller or request info.
        /// </summary>
        protected ComparativeMapCalculateBestCaseRequestMessage() {
        }
        
        public ComparativeMapCalculateBestCaseRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapCalculateBestCaseRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
