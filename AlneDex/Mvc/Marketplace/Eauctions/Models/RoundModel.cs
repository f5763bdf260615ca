// Stand-in for the product's own code: the marketplace RoundModel (a round of an e-auction, as part 024's negotiation request edit lists it: its number, dates and extensions).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// One round of an e-auction: its number, expected start and end, and the rules for extending
    /// it, each held as a value node of the tree.
    /// </summary>
    [Serializable]
    public class RoundModel : MVCEntityModelBase
    {
        /// <summary>
        /// Each member is first created and then registered as a child node, so the tree holds all
        /// six from construction on; a member added later needs both steps, or the tree won't know
        /// it.
        /// </summary>
        public RoundModel()
        {
            RoundNumber = new Int32ValueNode();
            AddChildNode(RoundNumber);
            ExpectedRoundStartDate = new DateTimeValueNode();
            AddChildNode(ExpectedRoundStartDate);
            ExpectedRoundEndDate = new DateTimeValueNode();
            AddChildNode(ExpectedRoundEndDate);
            // The three extension settings are plain integers; nothing here ties them to each
            // other or checks their ranges.
            MaximumNumberOfRoundExtensions = new Int32ValueNode();
            AddChildNode(MaximumNumberOfRoundExtensions);
            PeriodForRoundExtensionActivation = new Int32ValueNode();
            AddChildNode(PeriodForRoundExtensionActivation);
            RoundExtensionTime = new Int32ValueNode();
            AddChildNode(RoundExtensionTime);
        }

        public Int32ValueNode RoundNumber { get; set; }

        public DateTimeValueNode ExpectedRoundStartDate { get; set; }

        public DateTimeValueNode ExpectedRoundEndDate { get; set; }

        public Int32ValueNode MaximumNumberOfRoundExtensions { get; set; }

        public Int32ValueNode PeriodForRoundExtensionActivation { get; set; }

        public Int32ValueNode RoundExtensionTime { get; set; }
    }
}
