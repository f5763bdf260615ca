// Stand-in for the product's own code: the marketplace GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel that part 024's negotiation request edit names (a row of the reply analysis for a negotiation, as its grids show it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel : Generated.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelGenerated
    {
    }
}
