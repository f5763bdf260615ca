// Stand-in for the product's own code: an e-auction invitation of a request, as the supplier's opportunity dossier workspace lists it.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;

    [Serializable]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel : GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated
    {
    }
}
