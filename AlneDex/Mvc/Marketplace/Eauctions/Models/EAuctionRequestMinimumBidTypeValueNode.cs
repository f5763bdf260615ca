// Stand-in for the product's own code: a value node holding the minimum bid type of an e-auction request.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class EAuctionRequestMinimumBidTypeValueNode : EnumValueNodeBase<EAuctionRequestMinimumBidTypeDataContract>
    {
        public EAuctionRequestMinimumBidTypeValueNode()
        {
        }

        public EAuctionRequestMinimumBidTypeValueNode(EAuctionRequestMinimumBidTypeDataContract? value)
            : base(value)
        {
        }
    }
}
