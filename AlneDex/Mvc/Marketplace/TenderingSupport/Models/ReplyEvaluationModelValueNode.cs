// Stand-in for the product's own code: a node of the model tree holding a ReplyEvaluationModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationModelValueNode : MVCModelValueNodeBase<ReplyEvaluationModel>
    {
        public ReplyEvaluationModelValueNode()
        {
        }

        public ReplyEvaluationModelValueNode(ReplyEvaluationModel value)
            : base(value)
        {
        }
    }
}
