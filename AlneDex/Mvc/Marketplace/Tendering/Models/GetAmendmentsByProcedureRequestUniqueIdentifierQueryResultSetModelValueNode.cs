// Stand-in for the product's own code: a node of the model tree holding a GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModel>
    {
        public GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode(GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
