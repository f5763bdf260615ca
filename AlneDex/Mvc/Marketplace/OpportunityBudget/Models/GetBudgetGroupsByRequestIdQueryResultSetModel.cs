// Stand-in for the product's own code: a budget group of a request, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetGroupsByRequestIdQueryResultSetModel : MVCModelBase
    {
    }
}
