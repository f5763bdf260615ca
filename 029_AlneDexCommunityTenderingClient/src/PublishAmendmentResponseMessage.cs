namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PublishAmendmentResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class PublishAmendmentResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public bool Success;
        
        public PublishAmendmentResponseMessage() {
        }
        
        public PublishAmendmentResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
}
