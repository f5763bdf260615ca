// Stand-in for the product's own code: the node of a lot that holds its own category (the lot's virtual category). The product holds
// there part 027's categorization model, which this library cannot see (part 027 builds on it); the node holds it as an entity model.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LotCategoryValueNode : MVCEntityModelValueNodeBase<MVCEntityModelBase>
    {
        public LotCategoryValueNode()
        {
        }

        public LotCategoryValueNode(MVCEntityModelBase value)
            : base(value)
        {
        }
    }
}
