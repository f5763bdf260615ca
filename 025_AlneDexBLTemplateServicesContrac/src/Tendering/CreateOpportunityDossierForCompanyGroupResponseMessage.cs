/*
 * Adds no members; Success and the two identifiers returned for the company-group dossier are
 * inherited.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierForCompanyGroupResponseMessage : CreateOpportunityDossierForCompanyGroupResponseMessageGenerated
    {
    }
}
