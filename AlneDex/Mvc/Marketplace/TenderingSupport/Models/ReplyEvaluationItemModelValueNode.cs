// Stand-in for the product's own code: a node of the model tree holding a ReplyEvaluationItemModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationItemModelValueNode : MVCModelValueNodeBase<ReplyEvaluationItemModel>
    {
        public ReplyEvaluationItemModelValueNode()
        {
        }

        public ReplyEvaluationItemModelValueNode(ReplyEvaluationItemModel value)
            : base(value)
        {
        }
    }
}
