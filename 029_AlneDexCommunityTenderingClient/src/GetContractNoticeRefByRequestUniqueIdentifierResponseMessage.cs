namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeRefByRequestUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeRefByRequestUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSet QueryResult;
        
        public GetContractNoticeRefByRequestUniqueIdentifierResponseMessage() {
        }
        
        public GetContractNoticeRefByRequestUniqueIdentifierResponseMessage(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
