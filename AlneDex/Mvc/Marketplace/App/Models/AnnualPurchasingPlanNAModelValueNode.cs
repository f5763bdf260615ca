// Stand-in for the product's own code: a node of the model tree holding an AnnualPurchasingPlanNAModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanNAModelValueNode : MVCModelValueNodeBase<AnnualPurchasingPlanNAModel>
    {
        public AnnualPurchasingPlanNAModelValueNode()
        {
        }

        public AnnualPurchasingPlanNAModelValueNode(AnnualPurchasingPlanNAModel value) : base(value)
        {
        }
    }
}
