// Stand-in for the product's own code: a value node holding a evaluation config method.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class EvaluationConfigMethodValueNode : EnumValueNodeBase<EvaluationConfigMethodDataContract>
    {
        public EvaluationConfigMethodValueNode()
        {
        }

        public EvaluationConfigMethodValueNode(EvaluationConfigMethodDataContract? value)
            : base(value)
        {
        }
    }
}
