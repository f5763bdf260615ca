// Stand-in for the product's own code: a node of the model tree holding a MultipleChoiceQuestionChoiceModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MultipleChoiceQuestionChoiceModelValueNode : MVCEntityModelValueNodeBase<MultipleChoiceQuestionChoiceModel>
    {
        public MultipleChoiceQuestionChoiceModelValueNode()
        {
        }

        public MultipleChoiceQuestionChoiceModelValueNode(MultipleChoiceQuestionChoiceModel value)
            : base(value)
        {
        }
    }
}
