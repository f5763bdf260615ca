// Stand-in for the product's own code: a user task found by the user task search, as part 024's tendering management lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class UserTaskSearchQueryResultSetModel : UserTaskSearchQueryResultSetModelGenerated
    {
    }
}
