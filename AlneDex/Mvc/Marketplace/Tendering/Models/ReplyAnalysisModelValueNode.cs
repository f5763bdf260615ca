// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisModelValueNode : MVCModelValueNodeBase<ReplyAnalysisModel>
    {
        public ReplyAnalysisModelValueNode()
        {
        }

        public ReplyAnalysisModelValueNode(ReplyAnalysisModel value)
            : base(value)
        {
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State
        {
            get { return Value == null ? null : Value.State; }
        }

        public ReplyAssessmentModelValueNodeCollectionValueNode ReplyAssessment
        {
            get { return Value == null ? null : Value.ReplyAssessment; }
        }
    }
}
