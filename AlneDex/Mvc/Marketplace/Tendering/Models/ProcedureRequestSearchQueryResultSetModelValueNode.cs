// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRequestSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcedureRequestSearchQueryResultSetModel>
    {
        public ProcedureRequestSearchQueryResultSetModelValueNode()
        {
        }

        public ProcedureRequestSearchQueryResultSetModelValueNode(ProcedureRequestSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
