// Stand-in for the product's own code: a node of the model tree holding a SIIFIntegrationModel.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SIIFIntegrationModelValueNode : MVCModelValueNodeBase<SIIFIntegrationModel>
    {
        public SIIFIntegrationModelValueNode()
        {
        }

        public SIIFIntegrationModelValueNode(SIIFIntegrationModel value)
            : base(value)
        {
        }
    }
}
