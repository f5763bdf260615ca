namespace AlneDex.PaymentGateway.Client {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMBReferenceResponseMessage", WrapperNamespace="http://www.alnedex.pt/payment_gateway/Core", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetMBReferenceResponseMessage {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=0)]
        public string MBEntity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/payment_gateway/Core", Order=1)]
        public string MBReference;
        
        public GetMBReferenceResponseMessage() {
        }
        
        public GetMBReferenceResponseMessage(string MBEntity, string MBReference) {
            this.MBEntity = MBEntity;
            this.MBReference = MBReference;
        }
    }
}
