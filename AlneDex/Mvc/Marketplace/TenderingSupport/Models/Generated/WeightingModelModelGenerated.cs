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
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Items = new EvaluationCriteriaModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        // The criteria the model weights.
        public EvaluationCriteriaModelValueNodeCollectionValueNode Items { get; set; }
    }
}
