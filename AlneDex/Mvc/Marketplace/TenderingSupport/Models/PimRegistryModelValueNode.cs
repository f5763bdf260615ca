// Stand-in for the product's own code: a node of the model tree holding a PimRegistryModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PimRegistryModelValueNode : MVCModelValueNodeBase<PimRegistryModel>
    {
        public PimRegistryModelValueNode()
        {
        }

        public PimRegistryModelValueNode(PimRegistryModel value)
            : base(value)
        {
        }
    }
}
