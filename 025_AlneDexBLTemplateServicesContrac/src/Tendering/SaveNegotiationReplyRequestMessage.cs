/*
 * Exposes the generated save-negotiation-reply request under the Tendering namespace; each
 * constructor forwards unchanged to its generated counterpart, and the protected parameterless one
 * limits argument-free construction to derived types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveNegotiationReplyRequestMessage: Generated.SaveNegotiationReplyRequestMessageGenerated
    {
        protected SaveNegotiationReplyRequestMessage() : 
                base() {
        }
        
        public SaveNegotiationReplyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveNegotiationReplyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
