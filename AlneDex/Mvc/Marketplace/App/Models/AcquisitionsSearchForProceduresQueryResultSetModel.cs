// Stand-in for the product's own code: an acquisition found for a procedure (a query row), as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;

    [Serializable]
    public class AcquisitionsSearchForProceduresQueryResultSetModel : Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated
    {
    }
}
