// Stand-in for the product's own code: a value node holding the state of a marketplace e-auction (part 024's buyer work area).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class AuctionStateValueNode : EnumValueNodeBase<AuctionStateDataContract>
    {
        public AuctionStateValueNode()
        {
        }

        public AuctionStateValueNode(AuctionStateDataContract? value)
            : base(value)
        {
        }
    }
}
