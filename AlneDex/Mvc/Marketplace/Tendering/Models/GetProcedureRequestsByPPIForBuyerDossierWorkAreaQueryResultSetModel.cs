// Stand-in for the product's own code: a procedure request of a buyer dossier's PPI as the buyer dossier work area's request list holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel : MVCEntityModelBase
    {
    }
}
