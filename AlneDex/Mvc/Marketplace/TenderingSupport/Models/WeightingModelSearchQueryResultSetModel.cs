// Stand-in for the product's own code: a weighting model found by a search (part 001's weighting model management screen lists them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class WeightingModelSearchQueryResultSetModel : MVCEntityModelBase
    {
        public WeightingModelSearchQueryResultSetModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(IsMainModel = new BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        // Whether it is the evaluation system's main weighting model.
        public BooleanValueNode IsMainModel { get; set; }

        // The identifier the weighting model is known by.
        public StringValueNode UniqueIdentifier { get; set; }
    }
}
