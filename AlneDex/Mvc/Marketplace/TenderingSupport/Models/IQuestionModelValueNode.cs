// Stand-in for the product's own code: a node of the model tree holding a question of any type (IQuestionModel).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IQuestionModelValueNode : MVCEntityModelValueNodeBase<IQuestionModel>
    {
        public IQuestionModelValueNode(IQuestionModel value)
            : base(value)
        {
        }
    }
}
