// Stand-in for the product's own code: a node of the model tree holding a SalesContractModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SalesContractModelValueNode : MVCModelValueNodeBase<SalesContractModel>
    {
        public SalesContractModelValueNode()
        {
        }

        public SalesContractModelValueNode(SalesContractModel value)
            : base(value)
        {
        }
    }
}
