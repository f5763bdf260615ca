// Stand-in for the product's own code: a node of the model tree holding a GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Wraps one contracts row model as a single node of the model tree; the matching collection
    /// node lists these, and the attribute lets it be serialized along with the row it holds.
    /// </summary>
    [Serializable]
    public class GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode : MVCModelValueNodeBase<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel>
    {
        /// <summary>
        /// Builds a node that is given no row.
        /// </summary>
        public GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the row to the base, which exposes it as the node's Value.
        /// </summary>
        public GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode(GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
