// Stand-in for the product's own code: an opportunity dossier, as part 024's dossier widgets and opportunity work area read it (its
// members in its generated base; a dossier and a procedure document of the workflow views).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class OpportunityDossierModel : Generated.OpportunityDossierModelGenerated, IDossierModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
    }
}
