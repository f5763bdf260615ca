// Stand-in for the product's own code: the marketplace NegotiationReplyModel that part 024's negotiation reply edit's model holds (the members
// the build reads: its identifiers, name, reference, states, total value, validity term and its type, notes, negotiation data and envelopes).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationReplyModel : Generated.NegotiationReplyModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public NegotiationReplyModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(BaseState = new ReplyStateValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(TotalValue = new DecimalValueNode());
            AddChildNode(ProcedureRequestUniqueIdentifier = new StringValueNode());
            AddChildNode(NegotiationRequestUniqueIdentifier = new StringValueNode());
            AddChildNode(ReplyValidityTerm = new Int32ValueNode());
            AddChildNode(ReplyValidityTermType = new ValidityPeriodTypeValueNode());
            AddChildNode(ReplyNotes = new StringValueNode());
            AddChildNode(NegotiationData = new NegotiationReplyDataModelValueNode(new NegotiationReplyDataModel()));
            AddChildNode(ReplyEnvelopes = new ReplyEnvelopeModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Reference { get; set; }

        // The serial number a procedure document carries (the reply edit's engine reads it through the document).
        public StringValueNode SerialNumber { get; set; }

        public ReplyStateValueNode BaseState { get; set; }

        public StringValueNode State { get; set; }

        public DecimalValueNode TotalValue { get; set; }

        public StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        public StringValueNode NegotiationRequestUniqueIdentifier { get; set; }

        // How long the reply stays valid, in the periods of its type.
        public Int32ValueNode ReplyValidityTerm { get; set; }

        public ValidityPeriodTypeValueNode ReplyValidityTermType { get; set; }

        // The supplier's notes to the reply.
        public StringValueNode ReplyNotes { get; set; }

        // The negotiation's data sheet of the reply (whether its questionnaire is locked, its version): an empty one until the service gives it.
        public NegotiationReplyDataModelValueNode NegotiationData { get; set; }

        public ReplyEnvelopeModelValueNodeCollectionValueNode ReplyEnvelopes { get; set; }
    }
}
