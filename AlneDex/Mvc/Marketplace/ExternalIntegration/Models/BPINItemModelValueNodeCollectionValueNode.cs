// Stand-in for the product's own code: a node of the model tree holding a list of BPINItemModel nodes.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BPINItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<BPINItemModelValueNode, BPINItemModel>
    {
    }
}
