namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractByRequestUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetContractByRequestUniqueIdentifierResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public ContractNotice QueryResult;
        
        public GetContractByRequestUniqueIdentifierResponseMessage() {
        }
        
        public GetContractByRequestUniqueIdentifierResponseMessage(ContractNotice QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
