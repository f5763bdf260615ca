/*
 * Wires the workspace model into the included detail model's creator by passing it unchanged to
 * the base constructor, adding no behaviour of its own.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    public class OpportunityDossierWorkspaceOpportunityDossierDetailModelCreator : OpportunityDossierWorkspaceOpportunityDossierDetailModelCreatorGenerated
    {
        public OpportunityDossierWorkspaceOpportunityDossierDetailModelCreator(OpportunityDossierWorkspaceModel parentModel) : base(parentModel)
        { }
    }
}
