// Stand-in for the product's own code: a node of the model tree holding a list of WeightingItemModel nodes (a weighting model's items
// and an item's sub-items; part 001's weighting model edit screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WeightingItemModelValueNodeCollectionValueNode : MVCEntityModelValueNodeCollectionBase<WeightingItemModelValueNode, WeightingItemModel>
    {
    }
}
