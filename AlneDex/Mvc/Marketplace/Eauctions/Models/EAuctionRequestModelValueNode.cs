// Stand-in for the product's own code: a node of the model tree holding an EAuctionRequestModel.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EAuctionRequestModelValueNode : MVCModelValueNodeBase<EAuctionRequestModel>
    {
        public EAuctionRequestModelValueNode()
        {
        }
    }
}
