/*
 * Request contract for DefineRequestId; both body fields come from the generated base, and each
 * constructor only forwards to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class DefineRequestIdRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.DefineRequestIdRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected DefineRequestIdRequestMessage() {
        }
        
        public DefineRequestIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public DefineRequestIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
