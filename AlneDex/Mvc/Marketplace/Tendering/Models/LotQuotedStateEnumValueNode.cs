// Stand-in for the product's own code: a value node holding a lot's quoted state (a supplier's lots grid shows it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class LotQuotedStateEnumValueNode : EnumValueNodeBase<LotQuotedStateEnumDataContract>
    {
        public LotQuotedStateEnumValueNode()
        {
        }

        public LotQuotedStateEnumValueNode(LotQuotedStateEnumDataContract? value)
            : base(value)
        {
        }
    }
}
