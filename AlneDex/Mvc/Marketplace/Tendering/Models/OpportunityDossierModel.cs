// Stand-in for the product's own code: an opportunity dossier, as part 024's dossier widgets read it (its members in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class OpportunityDossierModel : Generated.OpportunityDossierModelGenerated
    {
    }
}
