// Stand-in for the product's own code: a value node holding the state of a procurement contract (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ProcurementContractStateDataContractValueNode : EnumValueNodeBase<ProcurementContractStateDataContract>
    {
        public ProcurementContractStateDataContractValueNode()
        {
        }

        public ProcurementContractStateDataContractValueNode(ProcurementContractStateDataContract? value)
            : base(value)
        {
        }
    }
}
