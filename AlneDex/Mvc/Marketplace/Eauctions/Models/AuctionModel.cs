// Stand-in for the product's own code: an auction of a procedure request, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AuctionModel : MVCEntityModelBase
    {
        public AuctionModel()
        {
            RequestAllowsAuction = new BooleanValueNode();
            AddChildNode(RequestAllowsAuction);
            AuctionPublishingDate = new DateTimeValueNode();
            AddChildNode(AuctionPublishingDate);
            AuctionPublishParticipantsDateTime = new DateTimeValueNode();
            AddChildNode(AuctionPublishParticipantsDateTime);
            AuctionStartDateTime = new DateTimeValueNode();
            AddChildNode(AuctionStartDateTime);
            AuctionEndDateTime = new DateTimeValueNode();
            AddChildNode(AuctionEndDateTime);
            MinimumPercentage = new DecimalValueNode();
            AddChildNode(MinimumPercentage);
            MaximumPercentage = new DecimalValueNode();
            AddChildNode(MaximumPercentage);
        }

        // Whether the request holds an auction; its dates and bid percentages are asked only then.
        public BooleanValueNode RequestAllowsAuction { get; set; }

        public DateTimeValueNode AuctionPublishingDate { get; set; }

        public DateTimeValueNode AuctionPublishParticipantsDateTime { get; set; }

        public DateTimeValueNode AuctionStartDateTime { get; set; }

        public DateTimeValueNode AuctionEndDateTime { get; set; }

        public DecimalValueNode MinimumPercentage { get; set; }

        public DecimalValueNode MaximumPercentage { get; set; }
    }
}
