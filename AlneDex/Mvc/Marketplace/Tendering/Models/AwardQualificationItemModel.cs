// Stand-in for the product's own code: the marketplace award qualification item, as the screens' models hold it (part 024): a reply's
// place in a comparative evaluation (its party, score, rank, arrival order and result).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AwardQualificationItemModel : MVCEntityModelBase
    {
        public AwardQualificationItemModel()
        {
            LotUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(LotUniqueIdentifier);
            ReplyDeliveryDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ReplyDeliveryDateTime);
            ChangedInLastPhase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(ChangedInLastPhase);
            ExcludedFromLottery = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(ExcludedFromLottery);
            AddChildNode(ReplyAnalysisUniqueIdentifier = new StringValueNode());
            AddChildNode(ReplyAnalysisReference = new StringValueNode());
            AddChildNode(Party = new PartyReferenceModelValueNode());
            AddChildNode(Score = new DecimalValueNode());
            AddChildNode(Value = new DecimalValueNode());
            AddChildNode(Rank = new Int32ValueNode());
            AddChildNode(ArrivalOrder = new Int32ValueNode());
            AddChildNode(Result = new AwardItemResultValueNode());
            AddChildNode(AwardNotes = new AwardQualificationItemNoteModelValueNodeCollectionValueNode());
            AddChildNode(AwardNonCompliances = new AwardQualificationItemNonComplianceModelValueNodeCollectionValueNode());
        }

        // The reply analysis the item stands for.
        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public StringValueNode ReplyAnalysisReference { get; set; }

        public PartyReferenceModelValueNode Party { get; set; }

        public DecimalValueNode Score { get; set; }

        // The reply's value, as the ranking table shows it.
        public new DecimalValueNode Value { get; set; }

        public Int32ValueNode Rank { get; set; }

        public Int32ValueNode ArrivalOrder { get; set; }

        public AwardItemResultValueNode Result { get; set; }

        // The item's notes and non-compliances (part 024's evaluation sheet edit counts them for its ranking's rows).
        public AwardQualificationItemNoteModelValueNodeCollectionValueNode AwardNotes { get; set; }

        public AwardQualificationItemNonComplianceModelValueNodeCollectionValueNode AwardNonCompliances { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LotUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ReplyDeliveryDateTime { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ChangedInLastPhase { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExcludedFromLottery { get; set; }
    }
}
