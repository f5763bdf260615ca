// Stand-in for the product's own generated code: an envelope of a supplier's reply in a procedure request's last opened phase: its reply and reply analysis, its acceptance and assessment states, with the members its callers read (part 024's award edit).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetInboxEnvelopeStateQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetInboxEnvelopeStateQueryResultSetModelGenerated()
        {
            ReplyIdentifier = new StringValueNode();
            AddChildNode(ReplyIdentifier);
            ReplyAnalysisIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisIdentifier);
            AcceptanceState = new InboxEnvelopeAcceptanceStateValueNode();
            AddChildNode(AcceptanceState);
            AssessmentState = new AssessmentStateValueNode();
            AddChildNode(AssessmentState);
        }

        public StringValueNode ReplyIdentifier { get; set; }

        public StringValueNode ReplyAnalysisIdentifier { get; set; }

        public InboxEnvelopeAcceptanceStateValueNode AcceptanceState { get; set; }

        public AssessmentStateValueNode AssessmentState { get; set; }
    }
}
