// Stand-in for the product's own code: a node of the model tree holding a SPGRIntegrationItemModel.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SPGRIntegrationItemModelValueNode : MVCModelValueNodeBase<SPGRIntegrationItemModel>
    {
        public SPGRIntegrationItemModelValueNode()
        {
        }

        public SPGRIntegrationItemModelValueNode(SPGRIntegrationItemModel value)
            : base(value)
        {
        }
    }
}
