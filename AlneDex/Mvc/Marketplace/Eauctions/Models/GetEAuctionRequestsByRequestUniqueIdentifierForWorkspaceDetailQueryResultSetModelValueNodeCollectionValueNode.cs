// Stand-in for the product's own code: a node of the model tree holding a list of GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
    }
}
