// Stand-in for the product's own code: a node of the model tree holding a ReplyAssessmentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAssessmentModelValueNode : MVCModelValueNodeBase<ReplyAssessmentModel>
    {
        public ReplyAssessmentModelValueNode()
        {
        }

        public ReplyAssessmentModelValueNode(ReplyAssessmentModel value)
            : base(value)
        {
        }
    }
}
