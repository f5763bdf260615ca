// Stand-in for the product's own code: a node of the model tree holding a GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Lets one evaluation sheet row of the workspace detail sit in the model tree as a node; the
    /// collection node of this type lists several of them.
    /// </summary>
    [Serializable]
    public class GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the node without a row, so readers of Value must allow for null, as the procedure
        /// request node's getters do.
        /// </summary>
        public GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the row to the base, which exposes it through Value.
        /// </summary>
        public GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
