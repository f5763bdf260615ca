#pragma warning disable 1591

namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePaymentNoteStatusResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpdatePaymentNoteStatusResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public bool Success;
        
        public UpdatePaymentNoteStatusResponseMessage() {
        }
        
        public UpdatePaymentNoteStatusResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
}
