// Stand-in for the product's own code: a node of the model tree holding a GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps one comparative-analysis row of a request's workspace detail query, so the row can be
    /// a node of the model tree and an item of its matching collection node.
    /// </summary>
    [Serializable]
    public class GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
        /// <summary>
        /// Takes no row, so the held value is whatever MVCModelValueNodeBase gives by default.
        /// </summary>
        public GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the row unchanged to the base and adds no check of its own, null included.
        /// </summary>
        public GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
