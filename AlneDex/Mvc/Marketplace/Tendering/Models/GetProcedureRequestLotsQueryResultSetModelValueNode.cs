// Stand-in for the product's own code: a node of the model tree holding a GetProcedureRequestLotsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestLotsQueryResultSetModelValueNode : MVCModelValueNodeBase<GetProcedureRequestLotsQueryResultSetModel>
    {
        public GetProcedureRequestLotsQueryResultSetModelValueNode()
        {
        }

        public GetProcedureRequestLotsQueryResultSetModelValueNode(GetProcedureRequestLotsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
