// Stand-in for the product's own code: a node of the model tree holding a ReplyEvaluationItemInputModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationItemInputModelValueNode : MVCModelValueNodeBase<ReplyEvaluationItemInputModel>
    {
        public ReplyEvaluationItemInputModelValueNode()
        {
        }

        public ReplyEvaluationItemInputModelValueNode(ReplyEvaluationItemInputModel value)
            : base(value)
        {
        }
    }
}
