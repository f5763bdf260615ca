// Stand-in for the product's own code: a node of the model tree holding a EvaluationSheetItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSheetItemModelValueNode : MVCModelValueNodeBase<EvaluationSheetItemModel>
    {
        public EvaluationSheetItemModelValueNode()
        {
        }

        public EvaluationSheetItemModelValueNode(EvaluationSheetItemModel value)
            : base(value)
        {
        }
    }
}
