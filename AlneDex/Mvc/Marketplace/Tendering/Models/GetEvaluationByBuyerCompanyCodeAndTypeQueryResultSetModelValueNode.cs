// Stand-in for the product's own code: a node of the model tree holding a GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode : MVCModelValueNodeBase<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel>
    {
        public GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode()
        {
        }

        public GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode(GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
