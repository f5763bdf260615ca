// Stand-in for the product's own code: a value node holding the order of an evaluation matrix search.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationMatrixSearchOrderParamValueNode : EnumValueNodeBase<EvaluationMatrixSearchOrderParamDataContract>
    {
        public EvaluationMatrixSearchOrderParamValueNode()
        {
        }

        public EvaluationMatrixSearchOrderParamValueNode(EvaluationMatrixSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
