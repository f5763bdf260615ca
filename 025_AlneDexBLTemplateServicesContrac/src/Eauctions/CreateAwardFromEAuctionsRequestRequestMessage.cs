namespace AlneDex.BLTemplate.Services.Contracts.Eauctions {
    using System.ServiceModel;
    
    /// <summary>
    ///Request Message for the generic CreateAwardFromEAuctionsRequest operation.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessage.tt", "1.0.0.2")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateAwardFromEAuctionsRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.CreateAwardFromEAuctionsRequestRequestMessageGenerated {
        
        protected CreateAwardFromEAuctionsRequestRequestMessage() {
        }
        
        public CreateAwardFromEAuctionsRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateAwardFromEAuctionsRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
