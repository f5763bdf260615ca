// Stand-in for the product's own code: the generated base of an auction of a procedure request (its members; part 024's negotiation
// request edit reads its rounds through this base).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;

    /// <summary>
    /// Abstract base of the auction model: a tree-model entity whose constructor makes one value
    /// node for each of its seventeen members and registers each as a child with AddChildNode. The
    /// members are a flag for whether the request holds an auction, four dates, two bid
    /// percentages, the rounds and their count, the extension method and seven flags for what each
    /// bidder may see. AuctionModel derives from it and adds its own nodes after this constructor
    /// has run.
    /// </summary>
    [Serializable]
    public abstract class AuctionModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Protected, so the base is built only through a subclass such as AuctionModel; its
        /// children are added in the order written here, before the subclass's own nodes.
        /// </summary>
        protected AuctionModelGenerated()
        {
            // Each node is created, stored in its property and then passed to AddChildNode, so the
            // property and the tree's child are the same object.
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
            MinimumPercentage = new FloatValueNode();
            AddChildNode(MinimumPercentage);
            MaximumPercentage = new FloatValueNode();
            AddChildNode(MaximumPercentage);
            // Round starts as an empty collection node, and NumberOfRounds is a separate number
            // node; nothing in this model keeps the count equal to the collection's size.
            Round = new RoundModelValueNodeCollectionValueNode();
            AddChildNode(Round);
            NumberOfRounds = new Int32ValueNode();
            AddChildNode(NumberOfRounds);
            // Made with no value; the choices offered for it are built as a separate list by the
            // adapter's Transform for ExtensionMethodEnumDataContract.
            ExtensionMethod = new ExtensionMethodEnumValueNode();
            AddChildNode(ExtensionMethod);
            // Seven flags, one per kind of information a bidder may be shown, each made empty
            // here.
            AllowEachBidderToKnowTheNumberOfParticipants = new BooleanValueNode();
            AddChildNode(AllowEachBidderToKnowTheNumberOfParticipants);
            AllowEachBidderToViewBestAuctionValue = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewBestAuctionValue);
            AllowEachBidderToViewOtherParticipantsEvaluation = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewOtherParticipantsEvaluation);
            AllowEachBidderToViewOtherParticipantsSubmittedValues = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewOtherParticipantsSubmittedValues);
            AllowEachBidderToViewTheirCurrentSubmitedValues = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewTheirCurrentSubmitedValues);
            AllowEachBidderToViewTheirEvaluationScore = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewTheirEvaluationScore);
            AllowEachBidderToViewTheirRankingPosition = new BooleanValueNode();
            AddChildNode(AllowEachBidderToViewTheirRankingPosition);
        }

        // Whether the request holds an auction; its dates and bid percentages are asked only then.
        public BooleanValueNode RequestAllowsAuction { get; set; }

        /// <summary>
        /// Nothing in this model checks that these four dates come in any order.
        /// </summary>
        public DateTimeValueNode AuctionPublishingDate { get; set; }

        public DateTimeValueNode AuctionPublishParticipantsDateTime { get; set; }

        public DateTimeValueNode AuctionStartDateTime { get; set; }

        public DateTimeValueNode AuctionEndDateTime { get; set; }

        /// <summary>
        /// Floats with no check here that the minimum is at most the maximum.
        /// </summary>
        public FloatValueNode MinimumPercentage { get; set; }

        public FloatValueNode MaximumPercentage { get; set; }

        // Its rounds, their number, how a round is extended and what each bidder may see (part 024's negotiation request edit).
        public RoundModelValueNodeCollectionValueNode Round { get; set; }

        public Int32ValueNode NumberOfRounds { get; set; }

        public ExtensionMethodEnumValueNode ExtensionMethod { get; set; }

        public BooleanValueNode AllowEachBidderToKnowTheNumberOfParticipants { get; set; }

        public BooleanValueNode AllowEachBidderToViewBestAuctionValue { get; set; }

        public BooleanValueNode AllowEachBidderToViewOtherParticipantsEvaluation { get; set; }

        public BooleanValueNode AllowEachBidderToViewOtherParticipantsSubmittedValues { get; set; }

        public BooleanValueNode AllowEachBidderToViewTheirCurrentSubmitedValues { get; set; }

        public BooleanValueNode AllowEachBidderToViewTheirEvaluationScore { get; set; }

        public BooleanValueNode AllowEachBidderToViewTheirRankingPosition { get; set; }
    }
}
