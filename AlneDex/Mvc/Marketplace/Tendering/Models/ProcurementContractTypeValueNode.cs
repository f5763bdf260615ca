// Stand-in for the product's own code: a value node holding a procurement contract type.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcurementContractTypeValueNode : EnumValueNodeBase<ProcurementContractTypeDataContract>
    {
        public ProcurementContractTypeValueNode()
        {
        }

        public ProcurementContractTypeValueNode(ProcurementContractTypeDataContract? value)
            : base(value)
        {
        }
    }
}
