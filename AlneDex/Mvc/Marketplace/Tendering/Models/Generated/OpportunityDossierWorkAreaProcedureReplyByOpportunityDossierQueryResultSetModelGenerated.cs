// Stand-in for the product's own generated code: the generated base of a row of the replies of an opportunity dossier, with the
// members the opportunity dossier work area's replies widget reads (the reply, its request, reference, state and submission, the
// buyer's state of it and whether the buyer gave feedback, and whether its proposal may be copied).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated : MVCInstanceModelBase
    {
        protected OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            SubmissionDateTime = new DateTimeValueNode();
            AddChildNode(SubmissionDateTime);
            BuyerState = new ProcedureReplyBuyerStateValueNode();
            AddChildNode(BuyerState);
            BuyerStateExtraInfo = new StringValueNode();
            AddChildNode(BuyerStateExtraInfo);
            HasFeedback = new BooleanValueNode();
            AddChildNode(HasFeedback);
            IsCopyProposalActionAvailable = new BooleanValueNode();
            AddChildNode(IsCopyProposalActionAvailable);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DateTimeValueNode SubmissionDateTime { get; set; }

        // The buyer's state of the reply, with its extra information (an external confirmation's event parameters, '#'-separated).
        public ProcedureReplyBuyerStateValueNode BuyerState { get; set; }

        public StringValueNode BuyerStateExtraInfo { get; set; }

        public BooleanValueNode HasFeedback { get; set; }

        public BooleanValueNode IsCopyProposalActionAvailable { get; set; }
    }
}
