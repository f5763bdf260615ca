// Stand-in for the product's own code: a value node holding the order of a relative evaluation scale search.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RelativeEvaluationScaleSearchOrderParamValueNode : EnumValueNodeBase<RelativeEvaluationScaleSearchOrderParamDataContract>
    {
        public RelativeEvaluationScaleSearchOrderParamValueNode()
        {
        }

        public RelativeEvaluationScaleSearchOrderParamValueNode(RelativeEvaluationScaleSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
