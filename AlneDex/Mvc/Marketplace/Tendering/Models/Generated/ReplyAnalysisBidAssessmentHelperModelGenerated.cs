// Stand-in for the product's own generated code: the marketplace bid assessment helper of a reply analysis (a bidder's reply with its
// envelopes by opening phase), with the members the procedure assessment edit reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReplyAnalysisBidAssessmentHelperModelGenerated : MVCEntityModelBase
    {
        protected ReplyAnalysisBidAssessmentHelperModelGenerated()
        {
            ReplyAnalysisUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            ProcedureReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureReplyUniqueIdentifier);
            BidderName = new StringValueNode();
            AddChildNode(BidderName);
            ArrivalOrder = new StringValueNode();
            AddChildNode(ArrivalOrder);
            ReplyDeliveryDateTime = new DateTimeValueNode();
            AddChildNode(ReplyDeliveryDateTime);
            Status = new StringValueNode();
            AddChildNode(Status);
            Envelopes = new AssessmentInboxEnvelopeHelperModelValueNodeCollectionValueNode();
            AddChildNode(Envelopes);
        }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public StringValueNode ProcedureReplyUniqueIdentifier { get; set; }

        public StringValueNode BidderName { get; set; }

        public StringValueNode ArrivalOrder { get; set; }

        public DateTimeValueNode ReplyDeliveryDateTime { get; set; }

        // The reply's state, as a label.
        public StringValueNode Status { get; set; }

        // The reply's envelopes, by opening phase.
        public AssessmentInboxEnvelopeHelperModelValueNodeCollectionValueNode Envelopes { get; set; }
    }
}
