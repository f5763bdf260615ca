// Stand-in for the product's own generated code: the marketplace opening phase of a procedure's inbox, with the members the screens
// read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OpeningPhaseModelGenerated : MVCEntityModelBase
    {
        protected OpeningPhaseModelGenerated()
        {
            Label = new StringValueNode();
            AddChildNode(Label);
            BaseState = new OpeningPhaseStateValueNode();
            AddChildNode(BaseState);
            EffectiveOpeningDateTime = new DateTimeValueNode();
            AddChildNode(EffectiveOpeningDateTime);
            OpenOnlyAfterPreviousPhases = new BooleanValueNode();
            AddChildNode(OpenOnlyAfterPreviousPhases);
            AssessmentState = new OpeningPhaseAssessmentStateValueNode();
            AddChildNode(AssessmentState);
            PhaseIndex = new Int32ValueNode();
            AddChildNode(PhaseIndex);
            RequestName = new StringValueNode();
            AddChildNode(RequestName);
            RequestReference = new StringValueNode();
            AddChildNode(RequestReference);
            InboxEnvelopes = new InboxEnvelopeModelValueNodeCollectionValueNode();
            AddChildNode(InboxEnvelopes);
            NumberOfEnvelopes = new Int32ValueNode();
            AddChildNode(NumberOfEnvelopes);
            Order = new Int32ValueNode();
            AddChildNode(Order);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            EstimatedOpeningDateTime = new DateTimeValueNode();
            AddChildNode(EstimatedOpeningDateTime);
            IsNegotiation = new BooleanValueNode();
            AddChildNode(IsNegotiation);
            TranslatedLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(TranslatedLabel);
            ReceivedAllEnvelopes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(ReceivedAllEnvelopes);
        }

        // The phase's label: "#" separated, its sentence code second and its default text third.
        public StringValueNode Label { get; set; }

        public OpeningPhaseStateValueNode BaseState { get; set; }

        public DateTimeValueNode EffectiveOpeningDateTime { get; set; }

        public BooleanValueNode OpenOnlyAfterPreviousPhases { get; set; }

        public OpeningPhaseAssessmentStateValueNode AssessmentState { get; set; }

        public Int32ValueNode PhaseIndex { get; set; }

        // Whether all the lots of the phase's envelopes can be disqualified, or qualified (flags the generated piece compares with true).
        public bool? CanDisQualifyAllLot { get; set; }

        public bool? CanQualifyAllLot { get; set; }

        public StringValueNode RequestName { get; set; }

        public StringValueNode RequestReference { get; set; }

        public InboxEnvelopeModelValueNodeCollectionValueNode InboxEnvelopes { get; set; }

        public Int32ValueNode NumberOfEnvelopes { get; set; }

        public Int32ValueNode Order { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public DateTimeValueNode EstimatedOpeningDateTime { get; set; }

        public BooleanValueNode IsNegotiation { get; set; }

        // The phase's translated label and whether all its envelopes arrived (part 024's buyer dossier work area).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TranslatedLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ReceivedAllEnvelopes { get; set; }
    }
}
