// Stand-in for the product's own code: a node of the model tree holding a WeightingItemModel (part 001's weighting model edit screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WeightingItemModelValueNode : MVCEntityModelValueNodeBase<WeightingItemModel>
    {
        public WeightingItemModelValueNode()
        {
        }

        public WeightingItemModelValueNode(WeightingItemModel value)
            : base(value)
        {
        }
    }
}
