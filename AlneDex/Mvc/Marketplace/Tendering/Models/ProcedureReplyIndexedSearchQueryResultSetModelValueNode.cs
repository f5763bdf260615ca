// Stand-in for the product's own code: a node of the model tree holding a ProcedureReplyIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplyIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureReplyIndexedSearchQueryResultSetModel>
    {
        public ProcedureReplyIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureReplyIndexedSearchQueryResultSetModelValueNode(ProcedureReplyIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
