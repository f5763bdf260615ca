/*
 * Request contract for the CreateUpdateSupplierEvaluation operation; all four body fields come
 * from the generated base, and each constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateUpdateSupplierEvaluationRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateUpdateSupplierEvaluationRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build the request.
        /// </summary>
        protected CreateUpdateSupplierEvaluationRequestMessage() {
        }
        
        public CreateUpdateSupplierEvaluationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateUpdateSupplierEvaluationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
