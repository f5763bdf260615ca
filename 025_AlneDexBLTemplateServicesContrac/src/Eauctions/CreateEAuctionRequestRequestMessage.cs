namespace AlneDex.BLTemplate.Services.Contracts.Eauctions {
    using System.ServiceModel;
    
    /// <summary>
    ///Request Message for the generic CreateEAuctionRequest operation.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessage.tt", "1.0.0.2")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateEAuctionRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.CreateEAuctionRequestRequestMessageGenerated {
        
        protected CreateEAuctionRequestRequestMessage() {
        }
        
        public CreateEAuctionRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateEAuctionRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
