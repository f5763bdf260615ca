// Stand-in for the product's own code: a node of the model tree holding a GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Puts one sales contract row, with the reference of its procedure reply, into the model tree.
    /// The matching collection node takes this class as its element type, so that list is built
    /// from these nodes.
    /// </summary>
    [Serializable]
    public class GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Builds the node with no row given.
        /// </summary>
        public GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given row to the base.
        /// </summary>
        public GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNode(GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
