namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentNoteSearchRequestMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentNoteSearchRequestMessageGenerated {
        
        protected PaymentNoteSearchRequestMessage() {
        }
        
        public PaymentNoteSearchRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentNoteSearchRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
