/*
 * Subclass of the generated supplier logical request that adds no members, so its message body is
 * only the inherited PIMId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleLogicalQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleLogicalQuestionSupplierModelRequestMessageGenerated {
        protected InitSingleLogicalQuestionSupplierModelRequestMessage() {
        }
        
        /// <summary>
        /// Each base constructor is re-declared because C# does not inherit constructors, and each
        /// forwards its argument unchanged.
        /// </summary>
        public InitSingleLogicalQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleLogicalQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
