/*
 * Subclass of the generated buyer logical request with no extra members; it sends only the
 * inherited PimId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleLogicalQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleLogicalQuestionBuyerModelRequestMessageGenerated {
        protected InitSingleLogicalQuestionBuyerModelRequestMessage() {
        }
        
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is repeated here and passes
        /// its argument through unchanged.
        /// </summary>
        public InitSingleLogicalQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleLogicalQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
