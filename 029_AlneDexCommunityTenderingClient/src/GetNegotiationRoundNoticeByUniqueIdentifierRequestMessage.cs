namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool? GetAuditFields;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string UniqueIdentifier;
        
        public GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage() {
        }
        
        public GetNegotiationRoundNoticeByUniqueIdentifierRequestMessage(bool? GetAuditFields, RequestMessageInfo Info, string UniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.UniqueIdentifier = UniqueIdentifier;
        }
    }
}
