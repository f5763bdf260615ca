// Stand-in for the product's own code: a list of value nodes holding states of marketplace e-auctions (part 024's buyer work area).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class AuctionStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AuctionStateValueNode, AuctionStateDataContract?>
    {
    }
}
