// Stand-in for the product's own code: a row of the parties for qualification of a request, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel : MVCModelBase
    {
    }
}
