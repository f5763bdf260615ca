// Stand-in for the product's own code: a value node holding the type of a buyer dossier's reason against the annual purchasing plan.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReasonTypeEnumValueNode : EnumValueNodeBase<ReasonTypeEnumDataContract>
    {
        public ReasonTypeEnumValueNode()
        {
        }

        public ReasonTypeEnumValueNode(ReasonTypeEnumDataContract? value)
            : base(value)
        {
        }
    }
}
