/*
 * Request contract for creating a reply analysis; all body fields come from the generated base,
 * and each constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateReplyAnalysisRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateReplyAnalysisRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info to build the request.
        /// </summary>
        protected CreateReplyAnalysisRequestMessage() {
        }
        
        public CreateReplyAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateReplyAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
