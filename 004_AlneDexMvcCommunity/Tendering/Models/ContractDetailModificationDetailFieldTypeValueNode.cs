// The value node of a contract detail modification detail's field type (the field that the change names), which the detail's
// generated model holds and no file declares; written like the part's other enumeration value nodes.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public class ContractDetailModificationDetailFieldTypeValueNode : EnumValueNodeBase<ContractDetailModificationDetailFieldTypeDataContract>
    {
        public ContractDetailModificationDetailFieldTypeValueNode()
        {
        }

        public ContractDetailModificationDetailFieldTypeValueNode(ContractDetailModificationDetailFieldTypeDataContract value)
            : base(value)
        {
        }
    }
}
