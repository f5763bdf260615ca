/*
 * Subclass of the generated buyer date-time request with no extra members, so it sends only the
 * inherited PimId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateTimeQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleDateTimeQuestionBuyerModelRequestMessageGenerated {
        protected InitSingleDateTimeQuestionBuyerModelRequestMessage() {
        }
        
        /// <summary>
        /// Constructors are not inherited in C#, so all three are repeated here, each forwarding
        /// its argument unchanged.
        /// </summary>
        public InitSingleDateTimeQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleDateTimeQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
