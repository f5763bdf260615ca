/*
 * Exposes the generated save-negotiation-request request under the Tendering namespace without
 * adding members; all three constructors forward to the generated base, and the class is not
 * partial, so it has no other parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveNegotiationRequestRequestMessage : Generated.SaveNegotiationRequestRequestMessageGenerated
    {
        protected SaveNegotiationRequestRequestMessage() : 
                base() {
        }
        
        public SaveNegotiationRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveNegotiationRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
