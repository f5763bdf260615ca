// Stand-in for the product's own code: a node of the model tree holding an AnnualPurchasingPlanModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanModelValueNode : MVCModelValueNodeBase<AnnualPurchasingPlanModel>
    {
        public AnnualPurchasingPlanModelValueNode()
        {
        }

        public AnnualPurchasingPlanModelValueNode(AnnualPurchasingPlanModel value) : base(value)
        {
        }
    }
}
