// Stand-in for the product's own code: a node of the model tree holding a list of GetBudgetOptions4ComparativeAnalysisQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode, GetBudgetOptions4ComparativeAnalysisQueryResultSetModel>
    {
    }
}
