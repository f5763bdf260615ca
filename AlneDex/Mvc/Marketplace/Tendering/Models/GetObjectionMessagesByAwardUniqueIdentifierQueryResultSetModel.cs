// Stand-in for the product's own code: a row of the objection messages of an award, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel : Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated
    {
    }
}
