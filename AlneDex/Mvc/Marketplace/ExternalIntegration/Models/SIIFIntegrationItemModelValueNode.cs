// Stand-in for the product's own code: a node of the model tree holding a SIIFIntegrationItemModel.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SIIFIntegrationItemModelValueNode : MVCModelValueNodeBase<SIIFIntegrationItemModel>
    {
        public SIIFIntegrationItemModelValueNode()
        {
        }

        public SIIFIntegrationItemModelValueNode(SIIFIntegrationItemModel value)
            : base(value)
        {
        }
    }
}
