/*
 * Request contract for creating a request amendment; all body fields come from the generated base,
 * and each constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateRequestAmendmentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateRequestAmendmentRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build the request.
        /// </summary>
        protected CreateRequestAmendmentRequestMessage() {
        }
        
        public CreateRequestAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateRequestAmendmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
