#pragma warning disable 1591

namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePaymentNoteStatusRequestMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpdatePaymentNoteStatusRequestMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public System.Nullable<PaymentChannelsDataContract> PaymentChannel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=2)]
        public string Reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=3)]
        public PaymentNoteStatusDataContract Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=4)]
        public string Username;
        
        public UpdatePaymentNoteStatusRequestMessage() {
        }
        
        public UpdatePaymentNoteStatusRequestMessage(RequestMessageInfo Info, System.Nullable<PaymentChannelsDataContract> PaymentChannel, string Reference, PaymentNoteStatusDataContract Status, string Username) {
            this.Info = Info;
            this.PaymentChannel = PaymentChannel;
            this.Reference = Reference;
            this.Status = Status;
            this.Username = Username;
        }
    }
}
