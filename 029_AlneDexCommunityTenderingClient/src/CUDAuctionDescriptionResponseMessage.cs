namespace AlneDex.Community.Tendering.Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionDescriptionResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public partial class CUDAuctionDescriptionResponseMessage {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfAuctionDescriptiony9LbUzzX CreatedEntities;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CustomListDataContractOfAuctionDescriptiony9LbUzzX UpdatedEntities;
        
        public CUDAuctionDescriptionResponseMessage() {
        }
        
        public CUDAuctionDescriptionResponseMessage(CustomListDataContractOfAuctionDescriptiony9LbUzzX CreatedEntities, CustomListDataContractOfAuctionDescriptiony9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
}
