namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetAuctionByNegotiationUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetAuctionByNegotiationUniqueIdentifierResponseMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AuctionDescription QueryResult;
        
        public GetAuctionByNegotiationUniqueIdentifierResponseMessage() {
        }
        
        public GetAuctionByNegotiationUniqueIdentifierResponseMessage(AuctionDescription QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
