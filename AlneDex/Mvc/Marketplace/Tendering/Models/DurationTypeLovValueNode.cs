// Stand-in for the product's own code: a value node holding a duration's unit (days, months, ...), as the buyer dossier holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class DurationTypeLovValueNode : EnumValueNodeBase<DurationTypeLovDataContract>
    {
        public DurationTypeLovValueNode()
        {
        }

        public DurationTypeLovValueNode(DurationTypeLovDataContract? value)
            : base(value)
        {
        }
    }
}
