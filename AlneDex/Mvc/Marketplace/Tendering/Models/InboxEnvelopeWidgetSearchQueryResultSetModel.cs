// Stand-in for the product's own code: an inbox envelope (the receipts widget's search), as part 024's buyer work area grids model holds it (no member is read yet).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeWidgetSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
