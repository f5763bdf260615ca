// Stand-in for the product's own code: a value node holding a special procedural instrument type.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class SpecialProceduralInstrumentTypeLovValueNode : ValueNodeBase<SpecialProceduralInstrumentTypeLovDataContract, INode>
    {
        public SpecialProceduralInstrumentTypeLovValueNode()
        {
        }

        public SpecialProceduralInstrumentTypeLovValueNode(SpecialProceduralInstrumentTypeLovDataContract value)
            : base(value)
        {
        }
    }
}
