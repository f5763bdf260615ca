namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticePublicSearchRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticePublicSearchRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public ContractNoticePrivateSearchParameters QueryParameters;
        
        public ContractNoticePublicSearchRequestMessage() {
        }
        
        public ContractNoticePublicSearchRequestMessage(RequestMessageInfo Info, ContractNoticePrivateSearchParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
}
