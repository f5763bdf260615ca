// Stand-in for the product's own generated code: the marketplace inbox envelope (a reply's envelope in an opening phase of a
// procedure's inbox), with the members the procedure inbox reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// SerializableAttribute is not inherited, so every envelope model derived from this base must
    /// declare it again to stay serializable.
    /// </summary>
    [Serializable]
    public abstract class InboxEnvelopeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Creates all twenty-five member nodes and hands each to AddChildNode right after creating
        /// it. The collection members (Lots, ReplyAnalysisLots, ActionsLog, NonCompliances, Notes
        /// and ParsedDocuments) therefore start as fresh collection nodes rather than null, as do
        /// the scalar members.
        /// </summary>
        protected InboxEnvelopeModelGenerated()
        {
            ArrivalSituation = new InboxEnvelopeArrivalSituationValueNode();
            AddChildNode(ArrivalSituation);
            // Lots holds the envelope's own lot models, while ReplyAnalysisLots below uses a
            // different lot collection type. The two are separate children, and nothing in this
            // class copies between them.
            Lots = new InboxEnvelopeLotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            // ArrivalOrder is a string node, unlike the numeric EnvelopeIndex, so a caller that
            // sorts by it gets text order, for example "10" before "9", unless it converts the
            // value first.
            ArrivalOrder = new StringValueNode();
            AddChildNode(ArrivalOrder);
            EnvelopeIndex = new Int32ValueNode();
            AddChildNode(EnvelopeIndex);
            ReplyAnalysisLots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(ReplyAnalysisLots);
            ReplyAnalysisTotalValue = new DecimalValueNode();
            AddChildNode(ReplyAnalysisTotalValue);
            IsIndivisible = new BooleanValueNode();
            AddChildNode(IsIndivisible);
            // NonConformityCount and NoteCount are string nodes kept apart from the NonCompliances
            // and Notes collections. This class never computes them from those collections, so
            // they can disagree if only one side is updated.
            NonConformityCount = new StringValueNode();
            AddChildNode(NonConformityCount);
            NoteCount = new StringValueNode();
            AddChildNode(NoteCount);
            OpeningPhaseInboxEnvelopesId = new Int64ValueNode();
            AddChildNode(OpeningPhaseInboxEnvelopesId);
            OpeningState = new InboxEnvelopeOpeningStateValueNode();
            AddChildNode(OpeningState);
            PartyName = new StringValueNode();
            AddChildNode(PartyName);
            AcceptanceState = new InboxEnvelopeAcceptanceStateValueNode();
            AddChildNode(AcceptanceState);
            ProcedureReplyName = new StringValueNode();
            AddChildNode(ProcedureReplyName);
            AssessmentState = new AssessmentStateValueNode();
            AddChildNode(AssessmentState);
            ActionsLog = new InboxEnvelopeActionModelValueNodeCollectionValueNode();
            AddChildNode(ActionsLog);
            NonCompliances = new InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode();
            AddChildNode(NonCompliances);
            Notes = new InboxEnvelopeNoteModelValueNodeCollectionValueNode();
            AddChildNode(Notes);
            ReplyIdentifier = new StringValueNode();
            AddChildNode(ReplyIdentifier);
            ArrivalDatetime = new DateTimeValueNode();
            AddChildNode(ArrivalDatetime);
            ReplyAnalysisIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisIdentifier);
            InvalidatedByAmendment = new BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
            ParsedDocuments = new InboxEnvelopeDocumentModelValueNodeCollectionValueNode();
            AddChildNode(ParsedDocuments);
            OriginatorEnvelopeId = new Int64ValueNode();
            AddChildNode(OriginatorEnvelopeId);
        }

        /// <summary>
        /// Like every member here, the setter is public: assigning a new node replaces the
        /// reference, but this class does not register the replacement with AddChildNode.
        /// </summary>
        public InboxEnvelopeArrivalSituationValueNode ArrivalSituation { get; set; }

        public InboxEnvelopeLotModelValueNodeCollectionValueNode Lots { get; set; }

        public Int64ValueNode ReceiptId { get; set; }

        public StringValueNode ArrivalOrder { get; set; }

        public Int32ValueNode EnvelopeIndex { get; set; }

        public LotModelValueNodeCollectionValueNode ReplyAnalysisLots { get; set; }

        public DecimalValueNode ReplyAnalysisTotalValue { get; set; }

        public BooleanValueNode IsIndivisible { get; set; }

        public StringValueNode NonConformityCount { get; set; }

        public StringValueNode NoteCount { get; set; }

        /// <summary>
        /// OpeningPhaseInboxEnvelopesId, OpeningState and EnvelopeIndex are independent nodes;
        /// nothing in this class keeps them consistent with one another.
        /// </summary>
        public Int64ValueNode OpeningPhaseInboxEnvelopesId { get; set; }

        public InboxEnvelopeOpeningStateValueNode OpeningState { get; set; }

        public StringValueNode PartyName { get; set; }

        public InboxEnvelopeAcceptanceStateValueNode AcceptanceState { get; set; }

        public StringValueNode ProcedureReplyName { get; set; }

        public AssessmentStateValueNode AssessmentState { get; set; }

        public InboxEnvelopeActionModelValueNodeCollectionValueNode ActionsLog { get; set; }

        public InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode NonCompliances { get; set; }

        public InboxEnvelopeNoteModelValueNodeCollectionValueNode Notes { get; set; }

        public StringValueNode ReplyIdentifier { get; set; }

        public DateTimeValueNode ArrivalDatetime { get; set; }

        public StringValueNode ReplyAnalysisIdentifier { get; set; }

        // Whether an amendment of the request invalidated the envelope.
        public BooleanValueNode InvalidatedByAmendment { get; set; }

        // The documents the envelope carried, as the procedure assessment edit lists them.
        public InboxEnvelopeDocumentModelValueNodeCollectionValueNode ParsedDocuments { get; set; }

        // The identifier of the request's envelope it answers (part 024's ride display names it from the envelopes' names).
        public Int64ValueNode OriginatorEnvelopeId { get; set; }
    }
}
