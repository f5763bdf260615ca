// Stand-in for the product's own generated code (not in the first commit): the base states of an opportunity dossier as the
// supplier's opportunity dossier workspace detail tells them apart: in preparation, or published (every state of a dossier the
// marketplace holds).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum OpportunityDossierBaseState
    {
        OpportunityDossierInPreparation,
        OpportunityDossierPublished
    }
}
