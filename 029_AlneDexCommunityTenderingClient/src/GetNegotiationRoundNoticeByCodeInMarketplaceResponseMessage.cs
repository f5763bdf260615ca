namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfGetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSety9LbUzzX QueryResult;
        
        public GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage() {
        }
        
        public GetNegotiationRoundNoticeByCodeInMarketplaceResponseMessage(CustomListDataContractOfGetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
