namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDContractNoticeAccessListResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class CUDContractNoticeAccessListResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeAccessListy9LbUzzX CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CustomListDataContractOfContractNoticeAccessListy9LbUzzX UpdatedEntities;
        
        public CUDContractNoticeAccessListResponseMessage() {
        }
        
        public CUDContractNoticeAccessListResponseMessage(CustomListDataContractOfContractNoticeAccessListy9LbUzzX CreatedEntities, CustomListDataContractOfContractNoticeAccessListy9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
}
