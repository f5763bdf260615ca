// Stand-in for the product's own code: a value node holding the order of a weighting model search.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class WeightingModelSearchOrderParamValueNode : EnumValueNodeBase<WeightingModelSearchOrderParamDataContract>
    {
        public WeightingModelSearchOrderParamValueNode()
        {
        }

        public WeightingModelSearchOrderParamValueNode(WeightingModelSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
