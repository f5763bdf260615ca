/*
 * Subclass of the generated buyer email request with no extra members; its body is only the
 * inherited PimId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleEmailQuestionBuyerModelRequestMessageGenerated {
        protected InitSingleEmailQuestionBuyerModelRequestMessage() {
        }
        
        /// <summary>
        /// C# does not inherit constructors, so each one is repeated here and forwards its argument
        /// to the base.
        /// </summary>
        public InitSingleEmailQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleEmailQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
