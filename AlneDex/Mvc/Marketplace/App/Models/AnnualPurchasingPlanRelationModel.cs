// Stand-in for the product's own code: the relation of a plan (its id), which its versions share and under which its acquisitions and
// needs are kept, as part 024's plan edit's plan holds it (its new acquisitions and needs and the needs' removal read its id).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AnnualPurchasingPlanRelationModel : MVCEntityModelBase
    {
    }
}
