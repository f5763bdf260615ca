// Stand-in for the product's own code: a node of the model tree holding a QuestionHelperModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QuestionHelperModelValueNode : MVCModelValueNodeBase<QuestionHelperModel>
    {
        public QuestionHelperModelValueNode()
        {
        }

        public QuestionHelperModelValueNode(QuestionHelperModel value)
            : base(value)
        {
        }
    }
}
