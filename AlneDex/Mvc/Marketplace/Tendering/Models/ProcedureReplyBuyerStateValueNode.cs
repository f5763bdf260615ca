// Stand-in for the product's own code: a node of the model tree holding the buyer's state of a supplier's reply as part 028's contract
// names it (part 024's supplier's opportunity dossier workspace compares it with Awarded and AwardPending to show the buyer's feedback).
// The widget's BuyerStateValueNode here holds the entity's BuyerStateEnum; part 027's node of the contract is not seen from AlneDex/.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    [Serializable]
    public class ProcedureReplyBuyerStateValueNode : EnumValueNodeBase<BuyerStateDataContract>
    {
        public ProcedureReplyBuyerStateValueNode()
        {
        }

        public ProcedureReplyBuyerStateValueNode(BuyerStateDataContract? value)
            : base(value)
        {
        }
    }
}
