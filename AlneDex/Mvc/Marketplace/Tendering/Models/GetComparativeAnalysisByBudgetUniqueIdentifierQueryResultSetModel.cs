// Stand-in for the product's own code: a row of the comparative analyses of a budget (part 024's budget edit lists them; its members
// are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModel : Generated.GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated
    {
    }
}
