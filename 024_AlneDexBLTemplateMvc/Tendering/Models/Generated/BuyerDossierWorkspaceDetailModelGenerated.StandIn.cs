// Stand-in for the product's own generated code (not in the first commit): the generated base of the buyer dossier workspace detail's
// model, with a node for each field of its init's response (the dossier, its step and procedure profile instance, the selected request's
// data and state, the counts, the widgets' and actions' flags, the workspace's search filters it passes on), typed as the response
// carries them, each made and added to the tree when the model is made, the init action and the current perspective (Default while
// none is set).
using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Serializable abstract base model for the buyer dossier workspace detail. It keeps the init
    /// action and perspective as nullable fields that fall back to Index and Default. Every other
    /// value is a typed value node that the constructor creates once and adds as a child, so the
    /// model and its nodes form one tree under a fixed node name. Derived models read and fill
    /// these nodes; they do not get new fields of their own here.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierWorkspaceDetailModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Nullable so the model can tell "never set" apart from Index; the InitAction getter fills
        /// it in on first read.
        /// </summary>
        private BuyerDossierWorkspaceDetailInitActionEnum? _initAction;
        /// <summary>
        /// Nullable like the init action, but CurrentPerspective only reads it with a fallback and
        /// never writes the default back, so it stays null until something sets it.
        /// </summary>
        private BuyerDossierWorkspaceDetailPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Either argument may be null and is stored as given; defaults are applied later by the
        /// getters. All assignments below go through virtual properties, so an override in a
        /// derived class runs before that class's own constructor body has run.
        /// </summary>
        public BuyerDossierWorkspaceDetailModelGenerated(BuyerDossierWorkspaceDetailInitActionEnum? initAction, BuyerDossierWorkspaceDetailPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier's name is a fixed literal, so every instance and every derived model
            // carries the same node name, with itself as the owner.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "BuyerDossierWorkspaceDetailModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // Each node is created here and the same instance is passed to AddChildNode, so the
            // property and the tree share one object. Replacing a node later through a protected
            // setter does not touch the child added here.
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            CurrentDossier = new BuyerDossierModelValueNode();
            this.AddChildNode(CurrentDossier);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            PPI = new StringValueNode();
            this.AddChildNode(PPI);
            NoAccessToBuyerDossier = new BooleanValueNode();
            this.AddChildNode(NoAccessToBuyerDossier);
            SelectedRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SelectedRequestUniqueIdentifier);
            RequestReference = new StringValueNode();
            this.AddChildNode(RequestReference);
            RequestName = new StringValueNode();
            this.AddChildNode(RequestName);
            // Dates use DateTimeValueNode rather than strings, so the due date and the publishing
            // date keep their type in the tree.
            RequestDueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(RequestDueDateForReceivingReplies);
            RequestOnlinePublishingDate = new DateTimeValueNode();
            this.AddChildNode(RequestOnlinePublishingDate);
            BuyerDossierState = new StringValueNode();
            this.AddChildNode(BuyerDossierState);
            BaseStateColor = new StringValueNode();
            this.AddChildNode(BaseStateColor);
            // The request's state is held three ways: as a typed procedure request state, as a
            // string, and as a string without translation. Nothing here keeps them in step;
            // whoever fills the model sets each one.
            RequestBaseState = new ProcedureRequestStateValueNode();
            this.AddChildNode(RequestBaseState);
            RequestState = new StringValueNode();
            this.AddChildNode(RequestState);
            RequestStateWithoutTranslation = new StringValueNode();
            this.AddChildNode(RequestStateWithoutTranslation);
            IsRequestEditable = new BooleanValueNode();
            this.AddChildNode(IsRequestEditable);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            ProcedurePhase = new StringValueNode();
            this.AddChildNode(ProcedurePhase);
            BusinessOperationName = new StringValueNode();
            this.AddChildNode(BusinessOperationName);
            BusinessOperationNameAlt = new StringValueNode();
            this.AddChildNode(BusinessOperationNameAlt);
            SendMessageRecipientsGroupPublic = new BooleanValueNode();
            this.AddChildNode(SendMessageRecipientsGroupPublic);
            // Counts are plain Int32 nodes; nothing here checks them against the length of
            // RequestList.
            NumberOfRequests = new Int32ValueNode();
            this.AddChildNode(NumberOfRequests);
            NumberOfMessages = new Int32ValueNode();
            this.AddChildNode(NumberOfMessages);
            IsMessagesIconAvailable = new BooleanValueNode();
            this.AddChildNode(IsMessagesIconAvailable);
            // A collection node holding the rows of the procedure requests query for the work
            // area; it starts empty and is filled by whoever fills the model.
            RequestList = new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RequestList);
            // The only Int16 node in the model; it holds a decimal place count for request totals,
            // which is not applied to any value in this class.
            RequestTotalDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(RequestTotalDecimalPlaces);
            TimeZoneCode = new StringValueNode();
            this.AddChildNode(TimeZoneCode);
            ProcedureCurrency = new StringValueNode();
            this.AddChildNode(ProcedureCurrency);
            // Widget availability flags, one BooleanValueNode per widget; this class never sets
            // them, so they keep whatever value a new node has until filled.
            IsOpeningPhasesWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsOpeningPhasesWidgetAvailable);
            IsRepliesWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsRepliesWidgetAvailable);
            IsComparativeAnalysisWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsComparativeAnalysisWidgetAvailable);
            IsEvaluationsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsEvaluationsWidgetAvailable);
            IsEAuctionRequestsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsEAuctionRequestsWidgetAvailable);
            IsAwardsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsAwardsWidgetAvailable);
            IsProcurementContractsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsProcurementContractsWidgetAvailable);
            // Flags for the create actions (message, task, clarification, amendment, request,
            // comparative map and evaluation, external proposal, award), held as separate nodes.
            IsCreateMessageAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateMessageAvailable);
            IsCreateTaskAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateTaskAvailable);
            IsCreateClarificationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);
            IsCreateAmendmentAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateAmendmentAvailable);
            IsCreateRequestAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateRequestAvailable);
            IsCreateComparativeMapAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateComparativeMapAvailable);
            IsCreateComparativeEvaluationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateComparativeEvaluationAvailable);
            IsCreateExternalProposalAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateExternalProposalAvailable);
            IsCreateAwardAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateAwardAvailable);
            // From here on, the nodes hold the workspace's search and list state: the keyword,
            // per-field search text, ranges, state, user lists, filter, sort, folders and advanced
            // search toggles.
            GlobalKeyword = new StringValueNode();
            this.AddChildNode(GlobalKeyword);
            NameToSearch = new StringValueNode();
            this.AddChildNode(NameToSearch);
            ReferenceToSearch = new StringValueNode();
            this.AddChildNode(ReferenceToSearch);
            DescriptionToSearch = new StringValueNode();
            this.AddChildNode(DescriptionToSearch);
            // The business operation to search by is held as an Int64 id, while
            // SelectedBusinessOperationName further down holds a name as a string; nothing here
            // links the two.
            BusinessOperationToSearchId = new Int64ValueNode();
            this.AddChildNode(BusinessOperationToSearchId);
            ProcedureProfileToSearchUniqueName = new StringValueNode();
            this.AddChildNode(ProcedureProfileToSearchUniqueName);
            // Replies number and create date come as from/to pairs of separate nodes. Nothing here
            // checks that from is not after to; for example, from 10 and to 5 are both kept as
            // given.
            RepliesNumberFromToSearch = new Int32ValueNode();
            this.AddChildNode(RepliesNumberFromToSearch);
            RepliesNumberToToSearch = new Int32ValueNode();
            this.AddChildNode(RepliesNumberToToSearch);
            CreateDateFromToSearch = new DateTimeValueNode();
            this.AddChildNode(CreateDateFromToSearch);
            CreateDateToToSearch = new DateTimeValueNode();
            this.AddChildNode(CreateDateToToSearch);
            // The state filter uses a typed buyer dossier state node, unlike BuyerDossierState
            // above, which is a string.
            StateToSearch = new BuyerDossierStateValueNode();
            this.AddChildNode(StateToSearch);
            // The created-by and published-by user lists are kept as JSON text in string nodes and
            // are not parsed by this class.
            CreateByUserListJSON = new StringValueNode();
            this.AddChildNode(CreateByUserListJSON);
            PublishedByUserListJSON = new StringValueNode();
            this.AddChildNode(PublishedByUserListJSON);
            // The filter is an Int32 node and the sort is a typed sorting node; neither is checked
            // against a set of allowed values here.
            SelectedFilter = new Int32ValueNode();
            this.AddChildNode(SelectedFilter);
            SelectedSort = new BuyerDossierWorkspaceSortingValueNode();
            this.AddChildNode(SelectedSort);
            ShowAdvancedSearch = new BooleanValueNode();
            this.AddChildNode(ShowAdvancedSearch);
            ShowAdvancedSearchFields = new BooleanValueNode();
            this.AddChildNode(ShowAdvancedSearchFields);
            // Two separate folder nodes: the selected folder and the folder searched within. They
            // are distinct instances, so setting one leaves the other unchanged.
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            FindingInSelectedFolder = new FolderModelValueNode();
            this.AddChildNode(FindingInSelectedFolder);
            SelectedBusinessOperationName = new StringValueNode();
            this.AddChildNode(SelectedBusinessOperationName);
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            // Cloning progress is held as a finished flag and the uid of the request being cloned;
            // nothing here clears the uid when the flag is set.
            HasRequestCloningFinished = new BooleanValueNode();
            this.AddChildNode(HasRequestCloningFinished);
            RequestUIdBeingCloned = new StringValueNode();
            this.AddChildNode(RequestUIdBeingCloned);
            CertificateRequired = new BooleanValueNode();
            this.AddChildNode(CertificateRequired);
            BuyerDossierWithActiveWorkflow = new BooleanValueNode();
            this.AddChildNode(BuyerDossierWithActiveWorkflow);
            HideCompanyNamesOnRepliesList = new BooleanValueNode();
            this.AddChildNode(HideCompanyNamesOnRepliesList);
        }

        /// <summary>
        /// The new modifier hides the base class member of the same name, so code that holds the
        /// model as MVCInstanceModelBase reads the base member, not this one. For example, when the
        /// model is built with null, the first read through this type stores Index and returns it.
        /// </summary>
        public new BuyerDossierWorkspaceDetailInitActionEnum InitAction
        {
            get
            {
                // The default is written into the field, so after the first read the value is no
                // longer null and later reads skip this branch.
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierWorkspaceDetailInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            // The setter stores whatever enum value it is given; once set, the Index default never
            // applies again.
            set { _initAction = value; }
        }

        /// <summary>
        /// Built with null, the first read returns Default while the field stays null; only an
        /// explicit set changes what later reads return.
        /// </summary>
        public BuyerDossierWorkspaceDetailPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? BuyerDossierWorkspaceDetailPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Every node property is virtual with a protected setter, so only this class and derived
        /// models can replace a node; callers change the node's value instead.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep { get; protected set; }

        public virtual BuyerDossierModelValueNode CurrentDossier { get; protected set; }

        public virtual StringValueNode BuyerDossierUniqueIdentifier { get; protected set; }

        public virtual StringValueNode PPI { get; protected set; }

        public virtual BooleanValueNode NoAccessToBuyerDossier { get; protected set; }

        public virtual StringValueNode SelectedRequestUniqueIdentifier { get; protected set; }

        public virtual StringValueNode RequestReference { get; protected set; }

        public virtual StringValueNode RequestName { get; protected set; }

        public virtual DateTimeValueNode RequestDueDateForReceivingReplies { get; protected set; }

        public virtual DateTimeValueNode RequestOnlinePublishingDate { get; protected set; }

        public virtual StringValueNode BuyerDossierState { get; protected set; }

        public virtual StringValueNode BaseStateColor { get; protected set; }

        public virtual ProcedureRequestStateValueNode RequestBaseState { get; protected set; }

        public virtual StringValueNode RequestState { get; protected set; }

        public virtual StringValueNode RequestStateWithoutTranslation { get; protected set; }

        public virtual BooleanValueNode IsRequestEditable { get; protected set; }

        public virtual StringValueNode ProcedureProfileName { get; protected set; }

        public virtual StringValueNode ProcedurePhase { get; protected set; }

        public virtual StringValueNode BusinessOperationName { get; protected set; }

        public virtual StringValueNode BusinessOperationNameAlt { get; protected set; }

        public virtual BooleanValueNode SendMessageRecipientsGroupPublic { get; protected set; }

        public virtual Int32ValueNode NumberOfRequests { get; protected set; }

        public virtual Int32ValueNode NumberOfMessages { get; protected set; }

        public virtual BooleanValueNode IsMessagesIconAvailable { get; protected set; }

        /// <summary>
        /// The property type is the generated collection value node for the query result set model,
        /// so its items are typed rows rather than raw query data.
        /// </summary>
        public virtual GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode RequestList { get; protected set; }

        public virtual Int16ValueNode RequestTotalDecimalPlaces { get; protected set; }

        public virtual StringValueNode TimeZoneCode { get; protected set; }

        public virtual StringValueNode ProcedureCurrency { get; protected set; }

        public virtual BooleanValueNode IsOpeningPhasesWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsRepliesWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsComparativeAnalysisWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsEvaluationsWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsEAuctionRequestsWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsAwardsWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsProcurementContractsWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateMessageAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateTaskAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateClarificationAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateAmendmentAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateRequestAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateComparativeMapAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateComparativeEvaluationAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateExternalProposalAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateAwardAvailable { get; protected set; }

        public virtual StringValueNode GlobalKeyword { get; protected set; }

        public virtual StringValueNode NameToSearch { get; protected set; }

        public virtual StringValueNode ReferenceToSearch { get; protected set; }

        public virtual StringValueNode DescriptionToSearch { get; protected set; }

        public virtual Int64ValueNode BusinessOperationToSearchId { get; protected set; }

        public virtual StringValueNode ProcedureProfileToSearchUniqueName { get; protected set; }

        public virtual Int32ValueNode RepliesNumberFromToSearch { get; protected set; }

        public virtual Int32ValueNode RepliesNumberToToSearch { get; protected set; }

        /// <summary>
        /// Paired with CreateDateToToSearch below; both are DateTimeValueNodes, so the range bounds
        /// are kept as dates and not as formatted text.
        /// </summary>
        public virtual DateTimeValueNode CreateDateFromToSearch { get; protected set; }

        public virtual DateTimeValueNode CreateDateToToSearch { get; protected set; }

        public virtual BuyerDossierStateValueNode StateToSearch { get; protected set; }

        public virtual StringValueNode CreateByUserListJSON { get; protected set; }

        public virtual StringValueNode PublishedByUserListJSON { get; protected set; }

        public virtual Int32ValueNode SelectedFilter { get; protected set; }

        public virtual BuyerDossierWorkspaceSortingValueNode SelectedSort { get; protected set; }

        public virtual BooleanValueNode ShowAdvancedSearch { get; protected set; }

        public virtual BooleanValueNode ShowAdvancedSearchFields { get; protected set; }

        /// <summary>
        /// Type matches FindingInSelectedFolder below; both are FolderModelValueNode instances
        /// created separately in the constructor.
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder { get; protected set; }

        public virtual FolderModelValueNode FindingInSelectedFolder { get; protected set; }

        public virtual StringValueNode SelectedBusinessOperationName { get; protected set; }

        /// <summary>
        /// The task approval key is a plain string node; this class does not look it up or check
        /// its format.
        /// </summary>
        public virtual StringValueNode TaskApprovalModelKey { get; protected set; }

        public virtual BooleanValueNode HasRequestCloningFinished { get; protected set; }

        public virtual StringValueNode RequestUIdBeingCloned { get; protected set; }

        public virtual BooleanValueNode CertificateRequired { get; protected set; }

        public virtual BooleanValueNode BuyerDossierWithActiveWorkflow { get; protected set; }

        /// <summary>
        /// The last node created and added by the constructor; like the others, it stays in the
        /// tree for the life of the model unless a derived class replaces it.
        /// </summary>
        public virtual BooleanValueNode HideCompanyNamesOnRepliesList { get; protected set; }
    }
}
