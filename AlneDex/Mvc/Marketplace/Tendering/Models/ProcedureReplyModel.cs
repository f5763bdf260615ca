// Stand-in for the product's own code: a supplier's reply to a procedure, as part 024's replies dialogs of the supplier's replies widget (deletion, copy) read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureReplyModel : Generated.ProcedureReplyModelGenerated
    {
        public ProcedureReplyModel()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            LastUserDateModified = new DateTimeValueNode();
            AddChildNode(LastUserDateModified);
            BaseState = new ReplyStateValueNode();
            AddChildNode(BaseState);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            State = new StringValueNode();
            AddChildNode(State);
            LastUserCodeModified = new StringValueNode();
            AddChildNode(LastUserCodeModified);
            ContractNoticeVersion = new Int32ValueNode();
            AddChildNode(ContractNoticeVersion);
            BuyerState = new ProcedureReplyBuyerStateValueNode();
            AddChildNode(BuyerState);
        }

        public StringValueNode Reference { get; set; }

        public DateTimeValueNode LastUserDateModified { get; set; }

        public ReplyStateValueNode BaseState { get; set; }

        public DecimalValueNode TotalValue { get; set; }

        // The state's sentence as the supplier's opportunity dossier workspace shows it.
        public StringValueNode State { get; set; }

        // The user who last changed the reply (his code).
        public StringValueNode LastUserCodeModified { get; set; }

        // The version of the contract notice the reply was made on.
        public Int32ValueNode ContractNoticeVersion { get; set; }

        // The buyer's state of the reply (awarded, award pending ...).
        public ProcedureReplyBuyerStateValueNode BuyerState { get; set; }
    }
}
