// Stand-in for the product's own code: a value node holding the version of an e-auction request.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;

    [Serializable]
    public class EAuctionRequestVersionValueNode : EnumValueNodeBase<EAuctionRequestVersionDataContract>
    {
        public EAuctionRequestVersionValueNode()
        {
        }

        public EAuctionRequestVersionValueNode(EAuctionRequestVersionDataContract? value)
            : base(value)
        {
        }
    }
}
