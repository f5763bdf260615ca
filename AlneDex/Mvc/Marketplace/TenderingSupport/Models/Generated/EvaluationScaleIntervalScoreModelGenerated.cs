// Stand-in for the product's own code: the generated base of EvaluationScaleIntervalScoreModel, the score of an interval and its label (part 001's scale include shows it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationScaleIntervalScoreModelGenerated : MVCEntityModelBase
    {
        protected EvaluationScaleIntervalScoreModelGenerated()
        {
            AddChildNode(DefinitionType = new ScoreDefinitionTypeValueNode());
            AddChildNode(FromValueNumeric = new DecimalValueNode());
            AddChildNode(Label = new MultiLanguageStringValueNode());
            AddChildNode(ToValueNumeric = new DecimalValueNode());
            AddChildNode(MathFunctionLabel = new StringValueNode());
        }

        public ScoreDefinitionTypeValueNode DefinitionType { get; set; }

        public DecimalValueNode FromValueNumeric { get; set; }

        public MultiLanguageStringValueNode Label { get; set; }

        // The upper end of the score of an interval scored by a range.
        public DecimalValueNode ToValueNumeric { get; set; }

        // The formula the score is computed by, as text.
        public StringValueNode MathFunctionLabel { get; set; }
    }
}
