// Stand-in for the product's own generated code: a negotiation request of a procedure: its identifier, reference, name, round, state (and its label), creation and approval dates, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetNegotiationRequestsByPPIQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetNegotiationRequestsByPPIQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            Round = new Int32ValueNode();
            AddChildNode(Round);
            State = new StringValueNode();
            AddChildNode(State);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            ApprovalDate = new DateTimeValueNode();
            AddChildNode(ApprovalDate);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public Int32ValueNode Round { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public DateTimeValueNode ApprovalDate { get; set; }
    }
}
