// Stand-in for the product's own code: the plan a plan's new version comes from (its id), as part 024's plan edit's plan holds it.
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
