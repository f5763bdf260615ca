// Stand-in for the product's own code: a value node holding an EvaluationMatrixTotalValueTypeDataContract (part 024's question
// evaluation configuration holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationMatrixTotalValueTypeValueNode : EnumValueNodeBase<EvaluationMatrixTotalValueTypeDataContract>
    {
        public EvaluationMatrixTotalValueTypeValueNode()
        {
        }

        public EvaluationMatrixTotalValueTypeValueNode(EvaluationMatrixTotalValueTypeDataContract? value)
            : base(value)
        {
        }
    }
}
