// Stand-in for the product's own code: an acquisition found (a query row), as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AcquisitionsSearchQueryResultSetModel : Generated.AcquisitionsSearchQueryResultSetModelGenerated
    {
    }
}
