// Stand-in for the product's own code: a row of the marketplace query of an e-auction request of a request, as the screens' models hold it (part 024's buyer dossier workspace grids). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel : Generated.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated
    {
    }
}
