// Stand-in for the product's own code: a node of the model tree holding a list of AuctionModel nodes.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AuctionModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<AuctionModelValueNode, AuctionModel>
    {
    }
}
