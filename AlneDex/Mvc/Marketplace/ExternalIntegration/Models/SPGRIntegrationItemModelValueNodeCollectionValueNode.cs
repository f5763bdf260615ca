// Stand-in for the product's own code: a node of the model tree holding a list of SPGRIntegrationItemModel nodes.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SPGRIntegrationItemModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<SPGRIntegrationItemModelValueNode, SPGRIntegrationItemModel>
    {
    }
}
