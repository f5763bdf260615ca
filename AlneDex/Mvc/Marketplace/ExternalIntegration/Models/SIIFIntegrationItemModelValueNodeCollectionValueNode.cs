// Stand-in for the product's own code: a node of the model tree holding a list of SIIFIntegrationItemModel nodes.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SIIFIntegrationItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<SIIFIntegrationItemModelValueNode, SIIFIntegrationItemModel>
    {
    }
}
