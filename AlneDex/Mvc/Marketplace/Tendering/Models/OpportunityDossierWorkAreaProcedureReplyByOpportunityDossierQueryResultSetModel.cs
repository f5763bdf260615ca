// Stand-in for the product's own code: a row of the replies of an opportunity dossier, as the opportunity work area's model lists
// them (no member is read by a screen in the build).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModel : MVCInstanceModelBase
    {
    }
}
