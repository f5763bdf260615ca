namespace AlneDex.BLTemplate.Services.Contracts.Eauctions {
    using System.ServiceModel;
    
    /// <summary>
    ///Request Message for the generic CreateCounterProposalsFromEAuction operation.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessage.tt", "1.0.0.2")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateCounterProposalsFromEAuctionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.CreateCounterProposalsFromEAuctionRequestMessageGenerated {
        
        protected CreateCounterProposalsFromEAuctionRequestMessage() {
        }
        
        public CreateCounterProposalsFromEAuctionRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateCounterProposalsFromEAuctionRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
