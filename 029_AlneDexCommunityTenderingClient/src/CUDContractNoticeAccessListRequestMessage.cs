namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDContractNoticeAccessListRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class CUDContractNoticeAccessListRequestMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeAccessListCreatey9LbUzzX EntitiesToCreate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CustomListDataContractOflong EntitiesToDelete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public CustomListDataContractOfContractNoticeAccessListUpdatey9LbUzzX EntitiesToUpdate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public RequestMessageInfo Info;
        
        public CUDContractNoticeAccessListRequestMessage() {
        }
        
        public CUDContractNoticeAccessListRequestMessage(CustomListDataContractOfContractNoticeAccessListCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfContractNoticeAccessListUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
}
