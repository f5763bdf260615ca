namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticePublicSearchResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class ContractNoticePublicSearchResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX QueryResult;
        
        public ContractNoticePublicSearchResponseMessage() {
        }
        
        public ContractNoticePublicSearchResponseMessage(CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
