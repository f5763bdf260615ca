// Stand-in for the product's own code: a sales contract of a request with the reference of the procedure reply it came from, as the
// contracts widget of a dossier (part 024) lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel : MVCEntityModelBase
    {
        public GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ProcedureReplyReference = new StringValueNode();
            AddChildNode(ProcedureReplyReference);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            IsCounterProposal = new BooleanValueNode();
            AddChildNode(IsCounterProposal);
            WasCeded = new BooleanValueNode();
            AddChildNode(WasCeded);
            SendToBuyerDate = new DateTimeValueNode();
            AddChildNode(SendToBuyerDate);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            ContractValue = new DecimalValueNode();
            AddChildNode(ContractValue);
            TotalDecimalPlaces = new Int16ValueNode();
            AddChildNode(TotalDecimalPlaces);
            SalesContractCurrency = new StringValueNode();
            AddChildNode(SalesContractCurrency);
        }

        // The sales contract (its reference, as the widget shows it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The reference of the procedure reply the contract came from, and the reply.
        public StringValueNode ProcedureReplyReference { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        // Whether the contract came from a counter proposal, and whether it was ceded to another supplier.
        public BooleanValueNode IsCounterProposal { get; set; }

        public BooleanValueNode WasCeded { get; set; }

        // When the contract was sent to the buyer.
        public DateTimeValueNode SendToBuyerDate { get; set; }

        // The contract's state, as the user reads it.
        public StringValueNode StateLabel { get; set; }

        // The contract's value, its decimal places and its currency.
        public DecimalValueNode ContractValue { get; set; }

        public Int16ValueNode TotalDecimalPlaces { get; set; }

        public StringValueNode SalesContractCurrency { get; set; }
    }
}
