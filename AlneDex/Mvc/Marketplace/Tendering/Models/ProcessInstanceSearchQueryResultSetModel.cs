// Stand-in for the product's own code: a process instance found by the process instance search, as part 024's tendering management lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ProcessInstanceSearchQueryResultSetModel : ProcessInstanceSearchQueryResultSetModelGenerated
    {
    }
}
