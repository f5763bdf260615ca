// Stand-in for the product's own code: the generated base of a comparative analysis (part 024's comparative analysis edit model: its
// required reference, and the process number and request that its checks send to the business-line Tendering service; the
// analysis edit reads its state, names and flags, and holds it as its procedure document).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// A comparative analysis held as a value-node model: each field is a child node, and
    /// implementing IProcedureDocumentModel lets the analysis be handed to code that takes a
    /// procedure document.
    /// </summary>
    [Serializable]
    public abstract class ComparativeAnalysisModelGenerated : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        /// <summary>
        /// Every property gets a new node before it is registered, so none is null once
        /// construction ends; nodes assigned later through the public setters are not registered by
        /// this constructor.
        /// </summary>
        protected ComparativeAnalysisModelGenerated()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            // BaseState is a typed ComparativeAnalysisBaseStateValueNode while State is a plain
            // string node, so the two are kept and set separately; StateLabel, further down, is a
            // third, separate string.
            BaseState = new ComparativeAnalysisBaseStateValueNode();
            AddChildNode(BaseState);
            State = new StringValueNode();
            AddChildNode(State);
            // UnderCreationProcess and ExportableOnConnect are flags kept beside the state nodes;
            // this class does not derive them from the state.
            UnderCreationProcess = new BooleanValueNode();
            AddChildNode(UnderCreationProcess);
            ExportableOnConnect = new BooleanValueNode();
            AddChildNode(ExportableOnConnect);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Comments = new StringValueNode();
            AddChildNode(Comments);
            Name = new StringValueNode();
            AddChildNode(Name);
            // IsBudgetComparativeAnalysis, ComparativeAnalysisWasEdited and InvalidatedByAmendment
            // are independent boolean nodes, and the model itself does not tie one to another.
            IsBudgetComparativeAnalysis = new BooleanValueNode();
            AddChildNode(IsBudgetComparativeAnalysis);
            ComparativeAnalysisWasEdited = new BooleanValueNode();
            AddChildNode(ComparativeAnalysisWasEdited);
            InvalidatedByAmendment = new BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
            // The budget, first child, lot and budget group identifiers are plain strings, so
            // nothing here links them to IsBudgetComparativeAnalysis.
            BudgetUniqueIdentifier = new StringValueNode();
            AddChildNode(BudgetUniqueIdentifier);
            FirstChildIdentifier = new StringValueNode();
            AddChildNode(FirstChildIdentifier);
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
            BudgetGroupUniqueIdentifier = new StringValueNode();
            AddChildNode(BudgetGroupUniqueIdentifier);
            // DecisionLevel has its own node type, so it holds what
            // ComparativeAnalysisDecisionLevelValueNode holds rather than free text.
            DecisionLevel = new ComparativeAnalysisDecisionLevelValueNode();
            AddChildNode(DecisionLevel);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            // ChildLineCount is a 32-bit count stored as given; nothing here keeps it in step with
            // any list of child lines.
            ChildLineCount = new Int32ValueNode();
            AddChildNode(ChildLineCount);
        }

        public StringValueNode Reference { get; set; }

        // The procedure's process number (buyer side).
        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        /// <summary>
        /// RequestUniqueIdentifier is a separate string node from UniqueIdentifier, so the analysis
        /// and its request each keep their own identifier.
        /// </summary>
        public StringValueNode RequestUniqueIdentifier { get; set; }

        public ComparativeAnalysisBaseStateValueNode BaseState { get; set; }

        public StringValueNode State { get; set; }

        public BooleanValueNode UnderCreationProcess { get; set; }

        public BooleanValueNode ExportableOnConnect { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Comments { get; set; }

        public StringValueNode Name { get; set; }

        public BooleanValueNode IsBudgetComparativeAnalysis { get; set; }

        public BooleanValueNode ComparativeAnalysisWasEdited { get; set; }

        public BooleanValueNode InvalidatedByAmendment { get; set; }

        public StringValueNode BudgetUniqueIdentifier { get; set; }

        public StringValueNode FirstChildIdentifier { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        public StringValueNode BudgetGroupUniqueIdentifier { get; set; }

        public ComparativeAnalysisDecisionLevelValueNode DecisionLevel { get; set; }

        public StringValueNode StateLabel { get; set; }

        public Int32ValueNode ChildLineCount { get; set; }
    }
}
