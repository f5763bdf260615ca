// Stand-in for the product's own code: a node of the model tree holding a GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps one e-auction request row as a node of the model tree, so a collection node can list
    /// such rows; it is serializable like the row it holds.
    /// </summary>
    [Serializable]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
        /// <summary>
        /// Parameterless, so the node can be created before any row is given to it.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given row to the base as this node's value.
        /// </summary>
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
