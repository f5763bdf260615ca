namespace AlneDex.BLTemplate.Services.Contracts.Eauctions {
    using System.ServiceModel;
    
    /// <summary>
    ///Response Message for the generic CancelEAuctionRequest operation.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessage.tt", "1.0.0.2")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CancelEAuctionRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.CancelEAuctionRequestResponseMessageGenerated {
    }
}
