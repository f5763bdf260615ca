// Stand-in for the product's own code: the generated base of a supplier's reply as part 024's supplier replies widget lists it
// (its rows read these members, some through this base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureReplyForReplyWidgetModelGenerated : MVCModelBase
    {
        protected ProcedureReplyForReplyWidgetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            Type = new ProcedureReplyTypeValueNode();
            AddChildNode(Type);
            BaseState = new ProcedureReplyStateValueNode();
            AddChildNode(BaseState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            BuyerState = new BuyerStateValueNode();
            AddChildNode(BuyerState);
            LastUserDateModified = new DateTimeValueNode();
            AddChildNode(LastUserDateModified);
            SubmissionDateTime = new DateTimeValueNode();
            AddChildNode(SubmissionDateTime);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            NegotiationRoundNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(NegotiationRoundNoticeUniqueIdentifier);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        // The procedure profile instance the reply belongs to.
        public StringValueNode PPI { get; set; }

        // A technical reply, a negotiation reply or a finding.
        public ProcedureReplyTypeValueNode Type { get; set; }

        public ProcedureReplyStateValueNode BaseState { get; set; }

        // The state's label as shown.
        public StringValueNode StateLabel { get; set; }

        // The buyer's state of the reply (its feedback).
        public BuyerStateValueNode BuyerState { get; set; }

        public DateTimeValueNode LastUserDateModified { get; set; }

        public DateTimeValueNode SubmissionDateTime { get; set; }

        public DecimalValueNode TotalValue { get; set; }

        // The notice of the negotiation round a negotiation reply answers.
        public StringValueNode NegotiationRoundNoticeUniqueIdentifier { get; set; }
    }
}
