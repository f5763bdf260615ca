/*
 * Concrete response message type that inherits every body member from its generated base and adds
 * only a public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPreliminaryReportEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitPreliminaryReportEditModelResponseMessageGenerated {
        
        public InitPreliminaryReportEditModelResponseMessage() {
        }
    }
}
