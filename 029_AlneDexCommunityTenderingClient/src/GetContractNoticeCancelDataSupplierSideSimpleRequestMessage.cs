namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContractNoticeCancelDataSupplierSideSimpleRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeCancelDataSupplierSideSimpleRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public GetContractNoticeCancelDataSupplierSideSimpleQueryParameters QueryParameters;
        
        public GetContractNoticeCancelDataSupplierSideSimpleRequestMessage() {
        }
        
        public GetContractNoticeCancelDataSupplierSideSimpleRequestMessage(RequestMessageInfo Info, GetContractNoticeCancelDataSupplierSideSimpleQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
}
