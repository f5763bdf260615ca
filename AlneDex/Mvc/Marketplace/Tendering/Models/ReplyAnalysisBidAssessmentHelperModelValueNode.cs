// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisBidAssessmentHelperModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisBidAssessmentHelperModelValueNode : MVCModelValueNodeBase<ReplyAnalysisBidAssessmentHelperModel>
    {
        public ReplyAnalysisBidAssessmentHelperModelValueNode()
        {
        }

        public ReplyAnalysisBidAssessmentHelperModelValueNode(ReplyAnalysisBidAssessmentHelperModel value)
            : base(value)
        {
        }
    }
}
