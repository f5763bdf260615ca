// Stand-in for the product's own code: a node of the model tree holding a buyer's state of a reply (part 024's supplier replies
// widget shows its sentence, CommonBusiness.Events.BuyerState.<state>).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Entities.Events;

    [Serializable]
    public class BuyerStateValueNode : EnumValueNodeBase<BuyerStateEnum>
    {
        public BuyerStateValueNode()
        {
        }

        public BuyerStateValueNode(BuyerStateEnum? value)
            : base(value)
        {
        }
    }
}
