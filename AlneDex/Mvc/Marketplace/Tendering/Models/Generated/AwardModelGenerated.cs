// Stand-in for the product's own code: the generated base of the marketplace award (part 024's award edit model; its notes and
// non-compliances dialog reads the award's state on it; the award edit its other nodes); an entity (its id, new until it has one)
// and a procedure document (its identifier, PPI and serial number), as the award edit's procedure document base reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Holds an award as a tree of value nodes. The protected constructor creates one node for each
    /// property declared here and registers it with AddChildNode, so the base model's child list
    /// carries the award's state, identifiers, report documents and dates, yes-or-no settings, id
    /// lists and report collections. The class is abstract, so only a derived model can be built.
    /// The base constructor finishes before a derived one runs, which places these children ahead
    /// of any a derived class adds. Through IProcedureDocumentModel, procedure-profile code can
    /// read the award as a procedure document, and callers read and write values on the nodes the
    /// properties return.
    /// </summary>
    [Serializable]
    public abstract class AwardModelGenerated : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        /// <summary>
        /// Every node is created and then handed to AddChildNode at once, so the children are
        /// registered in the order of these statements, with BaseState first and SerialNumber last.
        /// Removing one of those calls would leave the property set but its node outside the child
        /// list built here.
        /// </summary>
        protected AwardModelGenerated()
        {
            // BaseState is a typed AwardStateValueNode, kept apart from the plain string State and
            // StateLabel nodes created further down; nothing in this class copies values between
            // them.
            BaseState = new AwardStateValueNode();
            AddChildNode(BaseState);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PPI);
            RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            // SIIFIntegration is a composite node from the external-integration models, yet it is
            // registered as one child exactly like the scalar nodes around it.
            SIIFIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode();
            AddChildNode(SIIFIntegration);
            AwardType = new AwardTypeValueNode();
            AddChildNode(AwardType);
            State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(State);
            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(StateLabel);
            Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Reference);
            AwardInternalComments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AwardInternalComments);
            EvaluationSheetUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(EvaluationSheetUniqueIdentifier);
            ComparativeAnalysisUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ComparativeAnalysisUniqueIdentifier);
            BuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            BuyerCatalogUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(BuyerCatalogUniqueIdentifier);
            PreliminarReportUri = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PreliminarReportUri);
            PreliminarReportFinalDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(PreliminarReportFinalDocumentId);
            FinalReportDocumentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(FinalReportDocumentId);
            PreliminarReportObjectionsDueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(PreliminarReportObjectionsDueDate);
            PreliminarReportSubmissionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(PreliminarReportSubmissionDate);
            UnderCreationProcess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(UnderCreationProcess);
            UnderConfirmProcess = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(UnderConfirmProcess);
            PerformedLottery = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(PerformedLottery);
            UniqueContractBySupplier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(UniqueContractBySupplier);
            GenerateBuyerCatalog = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(GenerateBuyerCatalog);
            AllowToEditProcurementContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(AllowToEditProcurementContract);
            CreatedFromComparativeMap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(CreatedFromComparativeMap);
            PreliminarReportGeneratedFromTemplate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(PreliminarReportGeneratedFromTemplate);
            FinalReportGeneratedFromTemplate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(FinalReportGeneratedFromTemplate);
            QualifiedPartiesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            AddChildNode(QualifiedPartiesIds);
            ExcludedLotteryPartiesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            AddChildNode(ExcludedLotteryPartiesIds);
            AttachmentsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            AddChildNode(AttachmentsIds);
            SupplierReports = new AwardSupplierReportModelValueNodeCollectionValueNode();
            AddChildNode(SupplierReports);
            PreliminaryReports = new PreliminaryReportModelValueNodeCollectionValueNode();
            AddChildNode(PreliminaryReports);
            FinalReports = new FinalReportModelValueNodeCollectionValueNode();
            AddChildNode(FinalReports);
            ActionTypeUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ActionTypeUniqueIdentifier);
            SerialNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SerialNumber);
        }

        // The award's id (part 024's objection reply dialog binds a new decision to it).

        // The procedure's PPI and the request's unique identifier (the objection reply's submission carries them).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI { get; set; }

        /// <summary>
        /// Like every property in this class, the setter only swaps the reference the property
        /// returns and makes no AddChildNode call of its own, so a node assigned after construction
        /// is not registered the way the constructor's nodes are.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier { get; set; }

        // The award's state (an open award takes notes and non-compliances on its qualification items).
        public AwardStateValueNode BaseState { get; set; }

        // The award's unique identifier (the owner code of the documents stored for it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        // The award's SIIF integration (its items, which part 024's SIIF item edit checks an edited item against).
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode SIIFIntegration { get; set; }

        // The award edit's nodes of the award: its type, state and label, reference, internal comments, where it was made from
        // (evaluation sheet, comparative analysis), its buyer dossier and catalog, its preliminary and final reports' documents and
        // dates, its yes-or-no settings, the qualified, lottery-excluded and attached ids and its supplier, preliminary and final reports.
        public AwardTypeValueNode AwardType { get; set; }

        /// <summary>
        /// State keeps the award's state as a plain string, while BaseState keeps it as an
        /// AwardStateValueNode; this class holds no link between the two, so code that writes one
        /// must set the other itself if both are read.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        /// <summary>
        /// StateLabel is a third, separate string node, not derived here from either State or
        /// BaseState.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AwardInternalComments { get; set; }

        /// <summary>
        /// EvaluationSheetUniqueIdentifier and ComparativeAnalysisUniqueIdentifier are independent
        /// string nodes; nothing in this class requires either to be set, and the
        /// CreatedFromComparativeMap boolean below is not tied to them.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationSheetUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ComparativeAnalysisUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerCatalogUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminarReportUri { get; set; }

        /// <summary>
        /// The preliminary report is referred to both by the string PreliminarReportUri and by this
        /// Int64 document id, while the final report has only the Int64 FinalReportDocumentId.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PreliminarReportFinalDocumentId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode FinalReportDocumentId { get; set; }

        /// <summary>
        /// The preliminary report's objections due date and submission date are independent
        /// DateTime nodes, and this class does not check their order.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PreliminarReportObjectionsDueDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PreliminarReportSubmissionDate { get; set; }

        /// <summary>
        /// The nine BooleanValueNodes from here to FinalReportGeneratedFromTemplate each hold one
        /// yes-or-no setting of the award, and none of them is derived from another node in this
        /// class.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UnderCreationProcess { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UnderConfirmProcess { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PerformedLottery { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UniqueContractBySupplier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GenerateBuyerCatalog { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowToEditProcurementContract { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CreatedFromComparativeMap { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PreliminarReportGeneratedFromTemplate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FinalReportGeneratedFromTemplate { get; set; }

        /// <summary>
        /// The three id lists are Int64ValueNodeCollections, and each is registered as a single
        /// child of the award, whatever number of ids it holds.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection QualifiedPartiesIds { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ExcludedLotteryPartiesIds { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AttachmentsIds { get; set; }

        /// <summary>
        /// The supplier, preliminary and final reports each use their own collection node type of
        /// report models, and each collection is registered once, as a single child, after the id
        /// lists.
        /// </summary>
        public AwardSupplierReportModelValueNodeCollectionValueNode SupplierReports { get; set; }

        public PreliminaryReportModelValueNodeCollectionValueNode PreliminaryReports { get; set; }

        public FinalReportModelValueNodeCollectionValueNode FinalReports { get; set; }


        // Members part 024's award edit reads, typed as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ActionTypeUniqueIdentifier { get; set; }

        // The award's serial number (a procedure document's).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SerialNumber { get; set; }
    }
}
