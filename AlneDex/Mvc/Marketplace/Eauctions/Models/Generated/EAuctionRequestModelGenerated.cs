// Stand-in for the product's own code: the generated base of the model below (EAuctionRequestModel), which part 024's procedure edit casts to;
// it holds the model's members.
namespace AlneDex.Mvc.Marketplace.Eauctions.Models.Generated
{
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EAuctionRequestModelGenerated : MVCEntityModelBase
    {
        protected EAuctionRequestModelGenerated()
        {
            AddChildNode(InitialValueDifferentPerBidder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(EAuctionType = new EAuctionRequestTypeValueNode());
            AddChildNode(EAuctionVersion = new EAuctionRequestVersionValueNode());
            AddChildNode(EAuctionStartDate = new DateTimeValueNode());
            AddChildNode(EAuctionEndDate = new DateTimeValueNode());
            AddChildNode(AllowAutomaticAuctionExtraTime = new BooleanValueNode());
            AddChildNode(ExtraTimeInterval = new Int32ValueNode());
            AddChildNode(ExtraTimeLastMinutesStartPeriod = new Int32ValueNode());
            AddChildNode(Market = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(OtherBiddersKnown = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ProcedureRequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(MaximumBidsExtraTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode());
            AddChildNode(TestAuction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ShowFinalRanking = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(OnlyAllowBidsBellowBest = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(NoShowValueRank = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(HideBidderCurrentBid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AllowManualAuctionExtraTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(RankBiddingLine = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(BiddersNameAuctionOwner = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(EAuctionMinimumBidType = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNode());
            AddChildNode(EAuctionBestBid = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestBestBidValueNode());
        }

        // The request's identifier, and the type and version of the auction it asks for (the procedure edit's e-auction checks).
        public StringValueNode UniqueIdentifier { get; set; }

        public EAuctionRequestTypeValueNode EAuctionType { get; set; }

        public EAuctionRequestVersionValueNode EAuctionVersion { get; set; }

        // The auction's start and end, and its automatic extra time: whether it is allowed, its length and the last minutes that start it.
        public DateTimeValueNode EAuctionStartDate { get; set; }

        public DateTimeValueNode EAuctionEndDate { get; set; }

        public BooleanValueNode AllowAutomaticAuctionExtraTime { get; set; }

        public Int32ValueNode ExtraTimeInterval { get; set; }

        public Int32ValueNode ExtraTimeLastMinutesStartPeriod { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Market { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OtherBiddersKnown { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode MaximumBidsExtraTime { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TestAuction { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowFinalRanking { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode OnlyAllowBidsBellowBest { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NoShowValueRank { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideBidderCurrentBid { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowManualAuctionExtraTime { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RankBiddingLine { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode BiddersNameAuctionOwner { get; set; }

        public AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNode EAuctionMinimumBidType { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestBestBidValueNode EAuctionBestBid { get; set; }

        // Whether the auction's initial value differs per bidder (part 024's procedure edit hands it to its questionnaire).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InitialValueDifferentPerBidder { get; set; }
    }
}
