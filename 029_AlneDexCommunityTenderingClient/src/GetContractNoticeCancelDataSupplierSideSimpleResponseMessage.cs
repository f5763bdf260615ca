namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContractNoticeCancelDataSupplierSideSimpleResponseMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeCancelDataSupplierSideSimpleResponseMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public GetContractNoticeCancelDataSupplierSideSimpleQueryResultSet QueryResult;
        
        public GetContractNoticeCancelDataSupplierSideSimpleResponseMessage() {
        }
        
        public GetContractNoticeCancelDataSupplierSideSimpleResponseMessage(GetContractNoticeCancelDataSupplierSideSimpleQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
}
