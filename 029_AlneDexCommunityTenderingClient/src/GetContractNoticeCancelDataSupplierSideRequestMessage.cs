namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetContractNoticeCancelDataSupplierSideRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetContractNoticeCancelDataSupplierSideRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public GetContractNoticeCancelDataSupplierSideQueryParameters QueryParameters;
        
        public GetContractNoticeCancelDataSupplierSideRequestMessage() {
        }
        
        public GetContractNoticeCancelDataSupplierSideRequestMessage(RequestMessageInfo Info, GetContractNoticeCancelDataSupplierSideQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
}
