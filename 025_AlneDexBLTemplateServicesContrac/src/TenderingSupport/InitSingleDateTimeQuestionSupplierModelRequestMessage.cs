/*
 * Subclass of the generated supplier date-time request that adds no members, so its message body
 * is only the inherited PIMId and init action name.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateTimeQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleDateTimeQuestionSupplierModelRequestMessageGenerated {
        protected InitSingleDateTimeQuestionSupplierModelRequestMessage() {
        }
        
        /// <summary>
        /// Each base constructor is re-declared because C# does not inherit constructors, and each
        /// passes its argument on unchanged.
        /// </summary>
        public InitSingleDateTimeQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleDateTimeQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
