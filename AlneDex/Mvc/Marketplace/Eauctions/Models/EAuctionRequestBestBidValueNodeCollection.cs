// Stand-in for the product's own code: a list of value nodes holding the best bid rule of an e-auction request (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class EAuctionRequestBestBidValueNodeCollection : PrimitiveValueNodeCollectionBase<EAuctionRequestBestBidValueNode, EAuctionRequestBestBidDataContract?>
    {
    }
}
