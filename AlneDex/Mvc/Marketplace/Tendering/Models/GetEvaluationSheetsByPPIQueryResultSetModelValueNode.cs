// Stand-in for the product's own code: a node of the model tree holding a GetEvaluationSheetsByPPIQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEvaluationSheetsByPPIQueryResultSetModelValueNode : MVCModelValueNodeBase<GetEvaluationSheetsByPPIQueryResultSetModel>
    {
        public GetEvaluationSheetsByPPIQueryResultSetModelValueNode()
        {
        }

        public GetEvaluationSheetsByPPIQueryResultSetModelValueNode(GetEvaluationSheetsByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
