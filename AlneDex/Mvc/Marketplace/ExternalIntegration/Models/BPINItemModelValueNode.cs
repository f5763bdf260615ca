// Stand-in for the product's own code: a node of the model tree holding a BPINItemModel.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BPINItemModelValueNode : MVCModelValueNodeBase<BPINItemModel>
    {
        public BPINItemModelValueNode()
        {
        }

        public BPINItemModelValueNode(BPINItemModel value)
            : base(value)
        {
        }
    }
}
