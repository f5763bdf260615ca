/*
 * Response contract for system opportunity dossier creation; it adds nothing to its generated
 * base, which declares no body members of its own.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateSystemOpportunityDossierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateSystemOpportunityDossierResponseMessageGenerated {
        
        public CreateSystemOpportunityDossierResponseMessage() {
        }
    }
}
