// Stand-in for the product's own code: a row of the buyer company's evaluations of a type (the connect evaluations), as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel : MVCModelBase
    {
    }
}
