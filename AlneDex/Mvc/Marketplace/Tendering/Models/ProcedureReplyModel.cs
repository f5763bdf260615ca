// Stand-in for the product's own code: a supplier's reply to a procedure, as part 024's replies dialogs of the supplier's replies widget (deletion, copy) read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureReplyModel : MVCModelBase
    {
        public ProcedureReplyModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            LastUserDateModified = new DateTimeValueNode();
            AddChildNode(LastUserDateModified);
            BaseState = new ReplyStateValueNode();
            AddChildNode(BaseState);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        // The procedure profile instance the reply belongs to.
        public StringValueNode PPI { get; set; }

        public DateTimeValueNode LastUserDateModified { get; set; }

        public ReplyStateValueNode BaseState { get; set; }

        public DecimalValueNode TotalValue { get; set; }
    }
}
