namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractByContractUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetContractByContractUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public ContractNotice QueryResult;
        
        public GetContractByContractUniqueIdentifierResponseMessage() {
        }
        
        public GetContractByContractUniqueIdentifierResponseMessage(ContractNotice QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
