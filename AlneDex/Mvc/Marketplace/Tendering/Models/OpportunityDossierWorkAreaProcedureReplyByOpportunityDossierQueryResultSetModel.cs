// Stand-in for the product's own code: a row of the replies of an opportunity dossier, as the opportunity work area's and the
// opportunity dossier work area's models list them (its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel : Generated.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated
    {
    }
}
