/*
 * Concrete response message type that inherits every body member from its generated base and adds
 * only a public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    
    
    /// <summary>
    /// It repeats MessageContract so the derived type is itself a message contract, and the wrapper
    /// element takes this type's name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessageGenerated {
        
        public InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessage() {
        }
    }
}
