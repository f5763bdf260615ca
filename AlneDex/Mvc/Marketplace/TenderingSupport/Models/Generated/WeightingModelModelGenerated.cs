// Stand-in for the product's own code: the generated base of WeightingModelModel (part 001's evaluation system edit model marks these fields required).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class WeightingModelModelGenerated : MVCEntityModelBase
    {
        protected WeightingModelModelGenerated()
        {
            AddChildNode(Name = new MultiLanguageStringValueNode());
            AddChildNode(Items = new EvaluationCriteriaModelValueNodeCollectionValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(EvaluationSystemWeightingModelsId = new Int64ValueNode());
        }

        // The model's name in each language.
        public MultiLanguageStringValueNode Name { get; set; }

        // The language the name was written in, and the evaluation system the model belongs to.
        public StringValueNode DefaultLanguage { get; set; }

        public Int64ValueNode EvaluationSystemWeightingModelsId { get; set; }

        // The criteria the model weights.
        public EvaluationCriteriaModelValueNodeCollectionValueNode Items { get; set; }
    }
}
