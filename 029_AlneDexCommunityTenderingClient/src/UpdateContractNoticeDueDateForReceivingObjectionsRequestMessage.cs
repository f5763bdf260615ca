namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public bool? GetAuditFields;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public System.DateTime NewDate;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string RequestUniqueIdentifier;
        
        public UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage() {
        }
        
        public UpdateContractNoticeDueDateForReceivingObjectionsRequestMessage(bool? GetAuditFields, RequestMessageInfo Info, System.DateTime NewDate, string RequestUniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.NewDate = NewDate;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
}
