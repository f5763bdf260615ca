// Stand-in for the product's own code: the data of an opportunity budget's items (part 024's budget edit holds it).
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BudgetDataModel : MVCEntityModelBase
    {
    }
}
