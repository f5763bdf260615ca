namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="PublishContractRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class PublishContractRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public AuctionDescription AuctionDescription;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public ContractNotice ContractNotice;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=3)]
        public string SerializedLocation;
        
        public PublishContractRequestMessage() {
        }
        
        public PublishContractRequestMessage(AuctionDescription AuctionDescription, ContractNotice ContractNotice, RequestMessageInfo Info, string SerializedLocation) {
            this.AuctionDescription = AuctionDescription;
            this.ContractNotice = ContractNotice;
            this.Info = Info;
            this.SerializedLocation = SerializedLocation;
        }
    }
}
