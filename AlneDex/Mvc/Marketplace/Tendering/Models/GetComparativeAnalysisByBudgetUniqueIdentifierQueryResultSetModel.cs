// Stand-in for the product's own code: a row of the comparative analyses of a budget (part 024's budget edit lists them).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel : MVCEntityModelBase
    {
    }
}
