/*
 * Public response type that inherits the OpeningPhase member and adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpeningPhaseByPhaseIdResponseMessage : Generated.GetOpeningPhaseByPhaseIdResponseMessageGenerated {
    }
}
