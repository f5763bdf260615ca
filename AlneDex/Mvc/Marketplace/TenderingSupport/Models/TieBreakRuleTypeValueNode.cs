// Stand-in for the product's own code: a value node holding a TieBreakRuleTypeDataContract (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TieBreakRuleTypeValueNode : EnumValueNodeBase<TieBreakRuleTypeDataContract>
    {
        public TieBreakRuleTypeValueNode()
        {
        }

        public TieBreakRuleTypeValueNode(TieBreakRuleTypeDataContract? value)
            : base(value)
        {
        }
    }
}
