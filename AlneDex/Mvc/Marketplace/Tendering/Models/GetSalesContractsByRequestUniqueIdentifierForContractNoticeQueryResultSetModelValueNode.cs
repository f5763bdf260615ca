// Stand-in for the product's own code: a node of the model tree holding a GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Places one contract notice sales contract row in the model tree. Its sibling collection node
    /// lists these, and the row carries the contract's value, the awarded company and the state.
    /// </summary>
    [Serializable]
    public class GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode : MVCModelValueNodeBase<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel>
    {
        /// <summary>
        /// Builds the node with no row passed in.
        /// </summary>
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Gives the row to the base constructor.
        /// </summary>
        public GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode(GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
