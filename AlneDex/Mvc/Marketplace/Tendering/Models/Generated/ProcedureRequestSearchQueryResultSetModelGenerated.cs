// Stand-in for the product's own generated code: a procedure request found by the search (its identifier, reference, name, procedure profile, business operation, dates, state and replies), with the members its callers read (part 024's procedure request management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// As with the search criteria, the attribute has to be repeated on serializable subclasses.
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Creates and registers one node per member, assigning each property before passing it to
        /// AddChildNode. Unlike the search criteria, this constructor registers no inherited node.
        /// </summary>
        protected ProcedureRequestSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            ProcedureProfileLabel = new StringValueNode();
            AddChildNode(ProcedureProfileLabel);
            BO = new StringValueNode();
            AddChildNode(BO);
            RequestOnlinePublishingDate = new DateTimeValueNode();
            AddChildNode(RequestOnlinePublishingDate);
            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);
            // BaseState keeps the state as a ProcedureRequestStateValueNode, while StateLabel is a
            // separate string node. The constructor sets neither value, so keeping them in step is
            // up to whatever fills the row.
            BaseState = new ProcedureRequestStateValueNode();
            AddChildNode(BaseState);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            // TotalReplies is a 32-bit Int32ValueNode, whereas the search's StartIdx and EndIdx
            // are 64-bit.
            TotalReplies = new Int32ValueNode();
            AddChildNode(TotalReplies);
        }

        /// <summary>
        /// Replacing any of these properties through its setter does not register the new node as a
        /// child.
        /// </summary>
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode ProcedureProfileLabel { get; set; }

        public StringValueNode BO { get; set; }

        public DateTimeValueNode RequestOnlinePublishingDate { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public ProcedureRequestStateValueNode BaseState { get; set; }

        public StringValueNode StateLabel { get; set; }

        public Int32ValueNode TotalReplies { get; set; }
    }
}
