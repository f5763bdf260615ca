// Stand-in for the product's own code: a node of the model tree holding a AuctionModel.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AuctionModelValueNode : MVCModelValueNodeBase<AuctionModel>
    {
        public AuctionModelValueNode()
        {
        }

        public AuctionModelValueNode(AuctionModel value)
            : base(value)
        {
        }
    }
}
