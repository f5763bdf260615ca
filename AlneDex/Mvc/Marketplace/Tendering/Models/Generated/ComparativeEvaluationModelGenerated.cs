// Stand-in for the product's own code: the generated base of ComparativeEvaluationModel (part 024's comparative evaluation edit holds it
// as its procedure document: its name, reference, state, the configuration item it follows, its qualification items and tie-breaking rules).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ComparativeEvaluationModelGenerated : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        protected ComparativeEvaluationModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(RequestUniqueIdentifier = new StringValueNode());
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(BaseState = new ComparativeEvaluationBaseStateValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(EvaluationConfigItemId = new Int64ValueNode());
            AddChildNode(UsesPreviousEvaluation = new BooleanValueNode());
            AddChildNode(UseTieBreak = new BooleanValueNode());
            AddChildNode(QualificationItems = new AwardQualificationItemModelValueNodeCollectionValueNode());
            AddChildNode(TieBreakingRules = new TieBreakingRuleModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure's process number, serial number, request and buyer dossier.
        public StringValueNode PPI { get; set; }

        public StringValueNode SerialNumber { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public ComparativeEvaluationBaseStateValueNode BaseState { get; set; }

        // The state of the procedure profile's step and its label.
        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        // The evaluation configuration item the evaluation follows.
        public Int64ValueNode EvaluationConfigItemId { get; set; }

        public BooleanValueNode UsesPreviousEvaluation { get; set; }

        public BooleanValueNode UseTieBreak { get; set; }

        // The qualification items of the evaluation (a reply each) and the rules that break their ties.
        public AwardQualificationItemModelValueNodeCollectionValueNode QualificationItems { get; set; }

        public TieBreakingRuleModelValueNodeCollectionValueNode TieBreakingRules { get; set; }
    }
}
