// Stand-in for the product's own code: a node of the model tree holding a list of AnnualPurchasingPlanModel nodes.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanModelValueNode, AnnualPurchasingPlanModel>
    {
    }
}
