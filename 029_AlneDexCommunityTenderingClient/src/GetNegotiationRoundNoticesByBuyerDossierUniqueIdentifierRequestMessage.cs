namespace AlneDex.Community.Tendering.Client {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.pt/community/Tendering", IsWrapped=true)]
    public partial class GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=0)]
        public string BuyerDossierUniqueIdentifier;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        
        [MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/community/Tendering", Order=2)]
        public string InvitedPartyCompanyCode;
        
        public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage() {
        }
        
        public GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierRequestMessage(string BuyerDossierUniqueIdentifier, RequestMessageInfo Info, string InvitedPartyCompanyCode) {
            this.BuyerDossierUniqueIdentifier = BuyerDossierUniqueIdentifier;
            this.Info = Info;
            this.InvitedPartyCompanyCode = InvitedPartyCompanyCode;
        }
    }
}
