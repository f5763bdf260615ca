/*
 * Adds no members; the two identifiers returned for a dossier created from scratch come from the
 * base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierFromScratchResponseMessage : CreateOpportunityDossierFromScratchResponseMessageGenerated
    {
    }
}
