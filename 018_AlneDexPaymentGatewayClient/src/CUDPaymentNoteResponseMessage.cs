#pragma warning disable 1591

namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDPaymentNoteResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CUDPaymentNoteResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public PaymentNote[] CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public PaymentNote[] UpdatedEntities;
        
        public CUDPaymentNoteResponseMessage() {
        }
        
        public CUDPaymentNoteResponseMessage(PaymentNote[] CreatedEntities, PaymentNote[] UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
}
