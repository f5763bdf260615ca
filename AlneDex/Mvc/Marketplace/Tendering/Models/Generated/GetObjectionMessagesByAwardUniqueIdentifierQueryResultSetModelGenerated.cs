// Stand-in for the product's own code: a row of the objection messages of an award, as part 024's award edit model holds it (its generated base, which part 024's award edit casts to).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        protected GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated()
        {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            DecisionId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(DecisionId);
            State = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNode();
            AddChildNode(State);
            MessageDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(MessageDate);
            DocumentRefID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DocumentRefID);
            SenderParty = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SenderParty);
            Subject = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Subject);
        }

        // The objection message's id.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        // The decision taken on it (none while it is not answered).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DecisionId { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them (State: the decision state, as the edit compares it to ObjectionDecisionStateDataContract).
        public AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNode State { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode MessageDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentRefID { get; set; }

        // The party that sent the objection, and its subject (part 024's award edit's objections list).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SenderParty { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Subject { get; set; }
    }
}
