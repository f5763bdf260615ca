namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMessageToContractNoticeRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class AddMessageToContractNoticeRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public string ProcedureRequestUniqueIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public Message PublicMessage;
        
        public AddMessageToContractNoticeRequestMessage() {
        }
        
        public AddMessageToContractNoticeRequestMessage(RequestMessageInfo Info, string ProcedureRequestUniqueIdentifier, Message PublicMessage) {
            this.Info = Info;
            this.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
            this.PublicMessage = PublicMessage;
        }
    }
}
