// Stand-in for the product's own code: a row of the marketplace query of an envelope received in a request's inbox, as the screens' models hold it (part 024's buyer dossier workspace grids). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel : Generated.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelGenerated
    {
    }
}
