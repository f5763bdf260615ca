// Stand-in for the product's own code: a value node holding the order of a math function search.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class MathFunctionSearchOrderParamValueNode : EnumValueNodeBase<MathFunctionSearchOrderParamDataContract>
    {
        public MathFunctionSearchOrderParamValueNode()
        {
        }

        public MathFunctionSearchOrderParamValueNode(MathFunctionSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
