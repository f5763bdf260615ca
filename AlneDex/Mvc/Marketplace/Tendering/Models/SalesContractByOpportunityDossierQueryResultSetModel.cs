// Stand-in for the product's own code: a supplier's sales contract of an opportunity dossier, as the opportunity dossier work area's
// sales contracts widget lists it (part 024; its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class SalesContractByOpportunityDossierQueryResultSetModel : Generated.SalesContractByOpportunityDossierQueryResultSetModelGenerated
    {
    }
}
