namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendContractRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class SuspendContractRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public string Receipt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public string RequestUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public string SuspensionReason;
        
        public SuspendContractRequestMessage() {
        }
        
        public SuspendContractRequestMessage(RequestMessageInfo Info, string Receipt, string RequestUniqueIdentifier, string SuspensionReason) {
            this.Info = Info;
            this.Receipt = Receipt;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
            this.SuspensionReason = SuspensionReason;
        }
    }
}
