// Stand-in for the product's own code: a value node holding the best bid rule of an e-auction request.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class EAuctionRequestBestBidValueNode : EnumValueNodeBase<EAuctionRequestBestBidDataContract>
    {
        public EAuctionRequestBestBidValueNode()
        {
        }

        public EAuctionRequestBestBidValueNode(EAuctionRequestBestBidDataContract? value)
            : base(value)
        {
        }
    }
}
