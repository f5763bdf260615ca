// Stand-in for the product's own code: the generated base of EvaluationScaleIntervalModel, an interval of an evaluation scale: its left and right boundaries and the score a value within it gets (part 001's scale include shows it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationScaleIntervalModelGenerated : MVCEntityModelBase
    {
        protected EvaluationScaleIntervalModelGenerated()
        {
            AddChildNode(LeftBoundary = new EvaluationScaleIntervalBoundaryModelValueNode());
            AddChildNode(RightBoundary = new EvaluationScaleIntervalBoundaryModelValueNode());
            AddChildNode(MatchingScore = new EvaluationScaleIntervalScoreModelValueNode());
            AddChildNode(IsSelected = new BooleanValueNode());
        }

        public EvaluationScaleIntervalBoundaryModelValueNode LeftBoundary { get; set; }

        public EvaluationScaleIntervalBoundaryModelValueNode RightBoundary { get; set; }

        public EvaluationScaleIntervalScoreModelValueNode MatchingScore { get; set; }

        public BooleanValueNode IsSelected { get; set; }
    }
}
