namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeRefByRequestUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeRefByRequestUniqueIdentifierRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public GetContractNoticeRefByRequestUniqueIdentifierQueryParameters QueryParameters;
        
        public GetContractNoticeRefByRequestUniqueIdentifierRequestMessage() {
        }
        
        public GetContractNoticeRefByRequestUniqueIdentifierRequestMessage(RequestMessageInfo Info, GetContractNoticeRefByRequestUniqueIdentifierQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
}
