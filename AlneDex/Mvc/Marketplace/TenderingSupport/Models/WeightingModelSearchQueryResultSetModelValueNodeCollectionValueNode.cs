// Stand-in for the product's own code: a node of the model tree holding a list of WeightingModelSearchQueryResultSetModel nodes (part 001's weighting model management screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<WeightingModelSearchQueryResultSetModelValueNode, WeightingModelSearchQueryResultSetModel>
    {
    }
}
