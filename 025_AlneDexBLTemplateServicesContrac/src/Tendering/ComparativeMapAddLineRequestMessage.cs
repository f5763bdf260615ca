/*
 * Exposes the add-line request for a comparative map as a WCF message contract. Its body parts sit
 * in the generated base, and the constructors only forward their argument.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ComparativeMapAddLineRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ComparativeMapAddLineRequestMessageGenerated {

        /// <summary>
        /// Protected, so code outside the hierarchy cannot create the request without a caller or
        /// request info.
        /// </summary>
        protected ComparativeMapAddLineRequestMessage() {
        }
        
        public ComparativeMapAddLineRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ComparativeMapAddLineRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
