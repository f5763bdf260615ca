// Stand-in for the product's own code: a procedure request associated with a budget group (part 024's budget edit lists them): its
// identity, reference, name, PPI, dossier, reply due date and state.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AssociatedRequestsModel : MVCEntityModelBase
    {
        public AssociatedRequestsModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(DueDateForReceivingReplies = new DateTimeValueNode());
            AddChildNode(BaseState = new ProcedureRequestStateValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode PPI { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public DateTimeValueNode DueDateForReceivingReplies { get; set; }

        public ProcedureRequestStateValueNode BaseState { get; set; }
    }
}
