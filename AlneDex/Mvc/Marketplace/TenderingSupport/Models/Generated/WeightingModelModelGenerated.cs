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
            AddChildNode(Items = new WeightingItemModelValueNodeCollectionValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(EvaluationSystemWeightingModelsId = new Int64ValueNode());
            AddChildNode(IsMainModel = new BooleanValueNode());
        }

        // The model's name in each language.
        public MultiLanguageStringValueNode Name { get; set; }

        // The language the name was written in, and the evaluation system the model belongs to.
        public StringValueNode DefaultLanguage { get; set; }

        public Int64ValueNode EvaluationSystemWeightingModelsId { get; set; }

        // Whether it is the evaluation system's main weighting model.
        public BooleanValueNode IsMainModel { get; set; }

        // The items the model weights (criteria, and groups of them).
        public WeightingItemModelValueNodeCollectionValueNode Items { get; set; }
    }
}
