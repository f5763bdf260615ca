// Stand-in for the product's own code: a node of the model tree holding a SPGRIntegrationModel.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SPGRIntegrationModelValueNode : MVCModelValueNodeBase<SPGRIntegrationModel>
    {
        public SPGRIntegrationModelValueNode()
        {
        }

        public SPGRIntegrationModelValueNode(SPGRIntegrationModel value)
            : base(value)
        {
        }
    }
}
