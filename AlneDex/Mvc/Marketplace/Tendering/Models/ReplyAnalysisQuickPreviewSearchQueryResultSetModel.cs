// Stand-in for the product's own code: a reply of the marketplace quick preview search of a buyer dossier's replies, as the screens' models hold it (part 024's buyer dossier quick preview). No member is named by its callers yet.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisQuickPreviewSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
