// Stand-in for the product's own code: a node of the model tree holding a GetProcedureRequestCancelationReasonQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestCancelationReasonQueryResultSetModelValueNode : MVCModelValueNodeBase<GetProcedureRequestCancelationReasonQueryResultSetModel>
    {
        public GetProcedureRequestCancelationReasonQueryResultSetModelValueNode()
        {
        }

        public GetProcedureRequestCancelationReasonQueryResultSetModelValueNode(GetProcedureRequestCancelationReasonQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
