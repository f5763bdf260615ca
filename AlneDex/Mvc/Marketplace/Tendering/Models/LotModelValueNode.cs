// Stand-in for the product's own code: a node of the model tree holding a LotModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LotModelValueNode : MVCModelValueNodeBase<LotModel>
    {
        public LotModelValueNode()
        {
        }

        public LotModelValueNode(LotModel value)
            : base(value)
        {
        }
    }
}
