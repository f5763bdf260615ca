// Stand-in for the product's own code: a value node holding an incoterm of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class IncotermsValueNode : EnumValueNodeBase<IncotermsDataContract>
    {
        public IncotermsValueNode()
        {
        }

        public IncotermsValueNode(IncotermsDataContract? value)
            : base(value)
        {
        }
    }
}
