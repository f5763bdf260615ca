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

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get { return Value == null ? null : Value.Reference; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel
        {
            get { return Value == null ? null : Value.StateLabel; }
        }

        // The total value itself (none while the node holds no row or the row no value).
        public decimal? TotalValue
        {
            get { return Value == null ? null : Value.TotalValue.Value; }
        }
    }
}
