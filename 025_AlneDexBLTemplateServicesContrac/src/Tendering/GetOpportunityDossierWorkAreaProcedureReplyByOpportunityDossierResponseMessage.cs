/*
 * Public response type that inherits the ReplysResult list unchanged and declares nothing further.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponseMessage : Generated.GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponseMessageGenerated {
    }
}
