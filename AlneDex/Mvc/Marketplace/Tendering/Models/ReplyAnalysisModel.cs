// Stand-in for the product's own code: the marketplace reply analysis (a reply's analysis in the assessment), as the procedure
// assessment edit's model (part 024) holds it, with the members its screens read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ReplyAnalysisModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public ReplyAnalysisModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            State = new StringValueNode();
            AddChildNode(State);
            BaseState = new ReplyAnalysisStateValueNode();
            AddChildNode(BaseState);
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(ReplyAssessment = new ReplyAssessmentModelValueNodeCollectionValueNode());
            AddChildNode(ProcedureReplyName = new StringValueNode());
            AddChildNode(ReplyDeliveryDateTime = new DateTimeValueNode());
            AddChildNode(InvalidatedByAmendment = new BooleanValueNode());
            AddChildNode(Data = new ReplyDataModelValueNode(new ReplyDataModel()));
            AddChildNode(Lots = new LotModelValueNodeCollectionValueNode());
            AddChildNode(Type = new ReplyAnalysisTypeValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Notes = new StringValueNode());
            AddChildNode(IsCounterProposal = new BooleanValueNode());
            AddChildNode(TotalValue = new DecimalValueNode());
            AddChildNode(CompanyCode = new StringValueNode());
            AddChildNode(RequestUniqueIdentifier = new StringValueNode());
            AddChildNode(ReplyUniqueIdentifier = new StringValueNode());
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The document of the procedure profile it is an instance of.
        public StringValueNode ProfileDocUniqueName { get; set; }

        // Its state, as the procedure profile names it.
        public StringValueNode State { get; set; }

        public ReplyAnalysisStateValueNode BaseState { get; set; }

        // Its procedure's identifier (PPI): the analysis is a procedure document of the engine.
        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // The assessments of the reply: at most one draft, the earlier ones restartable.
        public ReplyAssessmentModelValueNodeCollectionValueNode ReplyAssessment { get; set; }

        // The name of the reply (part 024's ride display shows it).
        public StringValueNode ProcedureReplyName { get; set; }

        // When the reply was delivered.
        public DateTimeValueNode ReplyDeliveryDateTime { get; set; }

        // Whether an amendment of the request made the reply invalid (its screen then hides its actions).
        public BooleanValueNode InvalidatedByAmendment { get; set; }

        // The reply's data: its questionnaire, which the reply's main form edit opens in the data sheet manager (the contract carries no
        // more than the analysis' scalar members: an empty questionnaire, not locked).
        public ReplyDataModelValueNode Data { get; set; }

        // The lots the reply answers.
        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        // Its type (a public tender's reply, a counter-proposal ...).
        public ReplyAnalysisTypeValueNode Type { get; set; }

        // Its state's label, as shown.
        public StringValueNode StateLabel { get; set; }

        public StringValueNode Reference { get; set; }

        // The notes of a counter-proposal.
        public StringValueNode Notes { get; set; }

        public BooleanValueNode IsCounterProposal { get; set; }

        // The reply's total value.
        public DecimalValueNode TotalValue { get; set; }

        // The replying company.
        public StringValueNode CompanyCode { get; set; }

        // The request, the reply and the buyer dossier it belongs to.
        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }
    }
}
