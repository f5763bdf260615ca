// Stand-in for the product's own generated code: the generated base of the marketplace GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel, a row of
// the reply analysis for a negotiation (part 024's negotiation request edit's grids show its reply, party, state, date and value).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// SerializableAttribute is not inherited in .NET, so each model derived from this abstract
    /// base must carry the attribute again to be serialized through the runtime's serialization the
    /// same way.
    /// </summary>
    [Serializable]
    public abstract class GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Only derived models can call this constructor. It creates every value node once and
        /// passes each to AddChildNode in declaration order, so all eleven properties are non-null
        /// before any derived constructor body runs.
        /// </summary>
        protected GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelGenerated()
        {
            ReplyAnalysisUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            PartyId = new Int64ValueNode();
            AddChildNode(PartyId);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            IsGroup = new BooleanValueNode();
            AddChildNode(IsGroup);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
            ReceivingOrder = new Int32ValueNode();
            AddChildNode(ReceivingOrder);
            // ReplyBaseState holds the state as its typed node, while ReplyState is a separate
            // string node. Nothing in this class derives one from the other, so code that sets one
            // must set the other itself.
            ReplyBaseState = new ReplyAnalysisStateValueNode();
            AddChildNode(ReplyBaseState);
            ReplyState = new StringValueNode();
            AddChildNode(ReplyState);
            SubmitionDate = new DateTimeValueNode();
            AddChildNode(SubmitionDate);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
        }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public Int64ValueNode PartyId { get; set; }

        public StringValueNode CompanyName { get; set; }

        public BooleanValueNode IsGroup { get; set; }

        public BooleanValueNode IsSelected { get; set; }

        public Int32ValueNode ReceivingOrder { get; set; }

        public ReplyAnalysisStateValueNode ReplyBaseState { get; set; }

        public StringValueNode ReplyState { get; set; }

        /// <summary>
        /// The setters are public: assigning a node after construction replaces the property's
        /// reference, but this class does not pass the new node to AddChildNode.
        /// </summary>
        public DateTimeValueNode SubmitionDate { get; set; }

        public DecimalValueNode TotalValue { get; set; }
    }
}
