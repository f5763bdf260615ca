// Stand-in for the product's own code: a need found (a query row), as part 024's plan edit holds it.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NeedsSearchQueryResultSetModel : Generated.NeedsSearchQueryResultSetModelGenerated
    {
    }
}
