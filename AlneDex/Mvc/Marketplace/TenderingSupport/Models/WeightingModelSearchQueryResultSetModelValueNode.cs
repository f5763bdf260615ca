// Stand-in for the product's own code: a node of the model tree holding a WeightingModelSearchQueryResultSetModel (part 001's weighting model management screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WeightingModelSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<WeightingModelSearchQueryResultSetModel>
    {
        public WeightingModelSearchQueryResultSetModelValueNode()
        {
        }

        public WeightingModelSearchQueryResultSetModelValueNode(WeightingModelSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
