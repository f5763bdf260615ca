/*
 * Exposes the generated procedure-reply request under the Tendering namespace; its three
 * constructors forward straight to the generated base, and the protected parameterless one limits
 * argument-free construction to derived types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveProcedureReplyRequestMessage: Generated.SaveProcedureReplyRequestMessageGenerated
    {
        protected SaveProcedureReplyRequestMessage() : 
                base() {
        }
        
        public SaveProcedureReplyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveProcedureReplyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
