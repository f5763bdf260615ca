// Stand-in for the product's own code: a node holding a list of AuctionStateValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AuctionStateValueNodeCollection : PrimitiveValueNodeCollectionBase<AuctionStateValueNode, AuctionStateDataContract?>
    {
    }
}
