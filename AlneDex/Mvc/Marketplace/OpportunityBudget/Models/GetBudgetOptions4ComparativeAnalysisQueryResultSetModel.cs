// Stand-in for the product's own code: a budget option offered to a comparative analysis, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetOptions4ComparativeAnalysisQueryResultSetModel : MVCModelBase
    {
    }
}
