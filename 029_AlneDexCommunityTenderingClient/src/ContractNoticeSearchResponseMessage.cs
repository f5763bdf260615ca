namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeSearchResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticeSearchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeSearchQueryResultSety9LbUzzX QueryResult;
        
        public ContractNoticeSearchResponseMessage() {
        }
        
        public ContractNoticeSearchResponseMessage(CustomListDataContractOfContractNoticeSearchQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
