// Stand-in for the product's own code: a node of the model tree holding a AnnualPurchasingPlanRelationModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanRelationModelValueNode : MVCModelValueNodeBase<AnnualPurchasingPlanRelationModel>
    {
        public AnnualPurchasingPlanRelationModelValueNode()
        {
        }

        public AnnualPurchasingPlanRelationModelValueNode(AnnualPurchasingPlanRelationModel value)
            : base(value)
        {
        }
    }
}
