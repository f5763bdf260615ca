// Stand-in for the product's own code: the generated base of RelativeEvaluationScaleModel, an evaluation scale as the screens'
// model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class RelativeEvaluationScaleModelGenerated : MVCEntityModelBase
    {
        protected RelativeEvaluationScaleModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            AddChildNode(Label = new MultiLanguageStringValueNode());
            AddChildNode(DefinitionType = new ScaleDefinitionTypeValueNode());
            AddChildNode(InputType = new ScaleInputTypeValueNode());
            AddChildNode(AssignLabelsToScores = new BooleanValueNode());
            AddChildNode(Description = new MultiLanguageStringValueNode());
            AddChildNode(EvaluationSystemScalesId = new Int64ValueNode());
            AddChildNode(Intervals = new EvaluationScaleIntervalModelValueNodeCollectionValueNode());
            AddChildNode(Formula = new MathFunctionModelValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(XValues = new StringValueNodeCollection());
        }

        public StringValueNode Name { get; set; }

        // The scale's label in each language.
        public MultiLanguageStringValueNode Label { get; set; }

        // How the scale is defined (its values or a formula) and what its input is.
        public ScaleDefinitionTypeValueNode DefinitionType { get; set; }

        public ScaleInputTypeValueNode InputType { get; set; }

        public BooleanValueNode AssignLabelsToScores { get; set; }

        public MultiLanguageStringValueNode Description { get; set; }

        // The evaluation system the scale belongs to.
        public Int64ValueNode EvaluationSystemScalesId { get; set; }

        // The intervals of a scale defined by its values, or the formula of one defined by a formula.
        public EvaluationScaleIntervalModelValueNodeCollectionValueNode Intervals { get; set; }

        public MathFunctionModelValueNode Formula { get; set; }

        // The language the scale's texts were written in (its formula takes it when the scale is saved).
        public StringValueNode DefaultLanguage { get; set; }

        // The values of the variable a scale defined by a formula is drawn at (its graph's x axis).
        public StringValueNodeCollection XValues { get; set; }
    }
}
