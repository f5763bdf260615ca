// Stand-in for the product's own code: a value node holding an objection decision state.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ObjectionDecisionStateValueNode : EnumValueNodeBase<ObjectionDecisionStateDataContract>
    {
        public ObjectionDecisionStateValueNode()
        {
        }

        public ObjectionDecisionStateValueNode(ObjectionDecisionStateDataContract? value)
            : base(value)
        {
        }
    }
}
