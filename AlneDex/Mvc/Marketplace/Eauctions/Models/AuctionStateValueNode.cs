// Stand-in for the product's own code: a node of the model tree holding the state of an auction (part 024's buyer work area grids model).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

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
