/*
 * Public response type that inherits the opening phase list, inbox identifier and total count
 * unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessage : Generated.GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessageGenerated {
    }
}
