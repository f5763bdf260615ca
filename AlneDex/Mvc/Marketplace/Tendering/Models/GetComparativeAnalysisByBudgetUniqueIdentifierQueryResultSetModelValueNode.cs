// Stand-in for the product's own code: a node of the model tree holding a GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel>
    {
        public GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelValueNode(GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
