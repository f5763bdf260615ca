// Stand-in for the product's own code: a value node holding the best bid rule of an e-auction request.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class EAuctionRequestBestBidValueNode : ValueNodeBase<EAuctionRequestBestBidDataContract, INode>
    {
        public EAuctionRequestBestBidValueNode()
        {
        }

        public EAuctionRequestBestBidValueNode(EAuctionRequestBestBidDataContract value)
            : base(value)
        {
        }
    }
}
