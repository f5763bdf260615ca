// Stand-in for the product's own code: a node of the model tree holding a GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Node form of one inbox envelope row, so the row can be a child in the tree and an item of
    /// the matching collection node.
    /// </summary>
    [Serializable]
    public class GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel>
    {
        /// <summary>
        /// Makes a node that is given no row, so its Value can be null.
        /// </summary>
        public GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// The row goes to the base constructor, which keeps it as the node's Value.
        /// </summary>
        public GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelValueNode(GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
