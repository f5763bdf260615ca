/*
 * Public response type that inherits the OpportunityResult string list and adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponseMessage : Generated.GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeResponseMessageGenerated {
    }
}
