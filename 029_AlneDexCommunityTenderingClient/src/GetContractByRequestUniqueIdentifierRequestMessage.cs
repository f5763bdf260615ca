namespace AlneDex.Community.Tendering.Client {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractByRequestUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class GetContractByRequestUniqueIdentifierRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public string RequestUniqueIdentifier;
        
        public GetContractByRequestUniqueIdentifierRequestMessage() {
        }
        
        public GetContractByRequestUniqueIdentifierRequestMessage(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, string RequestUniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
}
