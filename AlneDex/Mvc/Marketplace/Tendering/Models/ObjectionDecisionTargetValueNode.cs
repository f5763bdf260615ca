// Stand-in for the product's own code: a value node holding an objection decision target.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ObjectionDecisionTargetValueNode : EnumValueNodeBase<ObjectionDecisionTargetDataContract>
    {
        public ObjectionDecisionTargetValueNode()
        {
        }

        public ObjectionDecisionTargetValueNode(ObjectionDecisionTargetDataContract? value)
            : base(value)
        {
        }
    }
}
