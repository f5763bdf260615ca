/*
 * Message contract subclass of the generated supplier date request that adds no members, so its
 * wire body is just the inherited PIMId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleDateQuestionSupplierModelRequestMessageGenerated {
        protected InitSingleDateQuestionSupplierModelRequestMessage() {
        }
        
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is repeated here and passes
        /// its argument straight through.
        /// </summary>
        public InitSingleDateQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleDateQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
