// Stand-in for the product's own code: a user task of an object (a dossier), as part 024's tasks widget shows it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class GetUserTaskByObjectKeyQueryResultSetModel : GetUserTaskByObjectKeyQueryResultSetModelGenerated
    {
    }
}
