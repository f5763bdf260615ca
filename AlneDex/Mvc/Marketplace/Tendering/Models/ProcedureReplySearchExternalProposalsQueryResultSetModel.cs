// Stand-in for the product's own code: an external proposal of a dossier as the buyer dossier work area's init answers it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplySearchExternalProposalsQueryResultSetModel : MVCEntityModelBase
    {
    }
}
