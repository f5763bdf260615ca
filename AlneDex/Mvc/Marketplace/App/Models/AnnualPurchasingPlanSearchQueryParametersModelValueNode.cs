// Stand-in for the product's own code: a node of the model tree holding an AnnualPurchasingPlanSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanSearchQueryParametersModelValueNode : MVCModelValueNodeBase<AnnualPurchasingPlanSearchQueryParametersModel>
    {
    }
}
