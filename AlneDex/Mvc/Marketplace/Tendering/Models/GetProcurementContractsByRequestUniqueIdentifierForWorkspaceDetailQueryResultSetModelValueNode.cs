// Stand-in for the product's own code: a node of the model tree holding a GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Holds one procurement contract row in the model tree. The sibling collection node uses this
    /// class as its element type, and, like the row type it wraps, it carries the serializable
    /// mark.
    /// </summary>
    [Serializable]
    public class GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode : MVCModelValueNodeBase<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>
    {
        /// <summary>
        /// Builds the node without a row, leaving its value to the base's default.
        /// </summary>
        public GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing row by passing it straight to the base.
        /// </summary>
        public GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
