/*
 * Subclass of the generated supplier email request that adds no members, so its wire body is just
 * the inherited PIMId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleEmailQuestionSupplierModelRequestMessageGenerated {
        protected InitSingleEmailQuestionSupplierModelRequestMessage() {
        }
        
        /// <summary>
        /// Constructors are not inherited, so all three base constructors are repeated here as
        /// straight pass-throughs.
        /// </summary>
        public InitSingleEmailQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleEmailQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
