// Stand-in for the product's own code: a node of the model tree holding an AmortizationPlanModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AmortizationPlanModelValueNode : MVCModelValueNodeBase<AmortizationPlanModel>
    {
        public AmortizationPlanModelValueNode()
        {
        }

        public AmortizationPlanModelValueNode(AmortizationPlanModel value)
            : base(value)
        {
        }
    }
}
