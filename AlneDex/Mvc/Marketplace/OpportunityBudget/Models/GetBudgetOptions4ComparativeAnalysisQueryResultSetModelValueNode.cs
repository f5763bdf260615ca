// Stand-in for the product's own code: a node of the model tree holding a GetBudgetOptions4ComparativeAnalysisQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBudgetOptions4ComparativeAnalysisQueryResultSetModel>
    {
        public GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode()
        {
        }

        public GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode(GetBudgetOptions4ComparativeAnalysisQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
