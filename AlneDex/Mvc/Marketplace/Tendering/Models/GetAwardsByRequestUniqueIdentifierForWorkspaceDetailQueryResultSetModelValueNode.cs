// Stand-in for the product's own code: a node of the model tree holding a GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps one awards row of a request's workspace detail query, so the row can be a node of the
    /// model tree and an item of its matching collection node.
    /// </summary>
    [Serializable]
    public class GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
        public GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given row straight to the base constructor. What happens on null is up to
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
