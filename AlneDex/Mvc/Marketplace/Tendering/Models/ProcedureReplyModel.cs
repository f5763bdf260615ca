// Stand-in for the product's own code: a supplier's reply to a procedure, as part 024's replies dialogs of the supplier's replies widget (deletion, copy) and its procedure reply edit read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureReplyModel : Generated.ProcedureReplyModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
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
            Name = new StringValueNode();
            AddChildNode(Name);
            SubmissionDateTime = new DateTimeValueNode();
            AddChildNode(SubmissionDateTime);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            Notes = new StringValueNode();
            AddChildNode(Notes);
            IsCounterProposal = new BooleanValueNode();
            AddChildNode(IsCounterProposal);
            IsExternalProposal = new BooleanValueNode();
            AddChildNode(IsExternalProposal);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            Data = new ReplyDataModelValueNode();
            AddChildNode(Data);
            ReplyEnvelopes = new ReplyEnvelopeModelValueNodeCollectionValueNode();
            AddChildNode(ReplyEnvelopes);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            AvailableForRide = new BooleanValueNode();
            AddChildNode(AvailableForRide);
            CreatedByUserCode = new StringValueNode();
            AddChildNode(CreatedByUserCode);
            PriceListImportState = new ReplyPriceListImportStateValueNode();
            AddChildNode(PriceListImportState);
            ReplyType = new ProcedureReplyTypeValueNode();
            AddChildNode(ReplyType);
            RideUniqueIdentifier = new StringValueNode();
            AddChildNode(RideUniqueIdentifier);
            BuyerStateExtraInfo = new StringValueNode();
            AddChildNode(BuyerStateExtraInfo);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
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

        // The reply's serial number (as a procedure document: the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The reply's name (the procedure reply edit gives it its reference).
        public StringValueNode Name { get; set; }

        // When the reply was submitted.
        public DateTimeValueNode SubmissionDateTime { get; set; }

        // The state's label as the reply edit shows it.
        public StringValueNode StateLabel { get; set; }

        // The supplier's notes on the reply.
        public StringValueNode Notes { get; set; }

        // Whether the reply is a counter proposal.
        public BooleanValueNode IsCounterProposal { get; set; }

        // Whether the reply is made on behalf of another company (an external proposal).
        public BooleanValueNode IsExternalProposal { get; set; }

        // The supplier's opportunity dossier of the reply.
        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; }

        // The procedure request the reply answers.
        public StringValueNode RequestUniqueIdentifier { get; set; }

        // The company that owns the reply.
        public StringValueNode OwnerCompanyCode { get; set; }

        // The reply's data (its questionnaire).
        public ReplyDataModelValueNode Data { get; set; }

        // The reply's envelopes.
        public ReplyEnvelopeModelValueNodeCollectionValueNode ReplyEnvelopes { get; set; }
    

        // Whether the reply is available for a ride (a joint reply) (the procedure reply edit).
        public BooleanValueNode AvailableForRide { get; set; }

        // The user who created the reply (his code) (the procedure reply edit).
        public StringValueNode CreatedByUserCode { get; set; }

        // The state of the import of the reply's price list (the procedure reply edit).
        public ReplyPriceListImportStateValueNode PriceListImportState { get; set; }

        // The kind of the reply (the procedure reply edit).
        public ProcedureReplyTypeValueNode ReplyType { get; set; }

        // The ride the reply joins (the procedure reply edit).
        public StringValueNode RideUniqueIdentifier { get; set; }

        // What the buyer's state adds (its decision date) (the procedure reply edit).
        public StringValueNode BuyerStateExtraInfo { get; set; }

        // The reply's document in the procedure profile (the procedure reply edit).
        public StringValueNode ProfileDocUniqueName { get; set; }
    }
}
