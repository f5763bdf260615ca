namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public CustomListDataContractOfGetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSety9LbUzzX QueryResult;
        
        public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage() {
        }
        
        public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierResponseMessage(CustomListDataContractOfGetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
