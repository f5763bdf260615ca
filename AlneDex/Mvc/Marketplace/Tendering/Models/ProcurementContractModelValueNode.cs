// Stand-in for the product's own code: a node of the model tree holding a ProcurementContractModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcurementContractModelValueNode : MVCModelValueNodeBase<ProcurementContractModel>
    {
        public ProcurementContractModelValueNode()
        {
        }

        public ProcurementContractModelValueNode(ProcurementContractModel value)
            : base(value)
        {
        }
    }
}
