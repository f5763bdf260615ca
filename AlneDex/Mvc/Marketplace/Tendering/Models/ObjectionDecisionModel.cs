// Stand-in for the product's own code: an objection decision, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ObjectionDecisionModel : MVCModelBase
    {
        public ObjectionDecisionModel()
        {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            AwardObjectionDecisionsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(AwardObjectionDecisionsId);
            ObjectionMessageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(ObjectionMessageId);
            ReplyMessageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(ReplyMessageId);
            State = new ObjectionDecisionStateValueNode();
            AddChildNode(State);
            Target = new ObjectionDecisionTargetValueNode();
            AddChildNode(Target);
            Reasons = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Reasons);
        }

        // The decision's id (none while it is not submitted).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        // The award whose objections it decides.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AwardObjectionDecisionsId { get; set; }

        // The objection message it answers.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ObjectionMessageId { get; set; }

        // The reply message sent with it (its attachments are the decision's documents).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ReplyMessageId { get; set; }

        // The decision taken (accepted, rejected ...).
        public ObjectionDecisionStateValueNode State { get; set; }

        // To whom the reply goes.
        public ObjectionDecisionTargetValueNode Target { get; set; }

        // The reasons of the decision (required to submit it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reasons { get; set; }
    }
}
