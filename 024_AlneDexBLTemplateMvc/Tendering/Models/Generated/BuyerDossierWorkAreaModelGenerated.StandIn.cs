// Stand-in for the product's own generated code (not in the first commit): the generated base of the buyer dossier work area's model,
// with the members that the files in the build read (its dialogs' generated controllers set their defaults and lists, the
// interested suppliers' recipients dialog reads and fills its lists, the recipients dialog its search's results and countries, the
// team change dialog the dossier, the teams offered, the one chosen and the team alert's flag, the interested list's publication
// dialog its list, its rows, the rows to save, the procedure profile instance and its perspective), each node made and added to the
// tree when the model is made, the init action and the current perspective (Default while none is set).
using System;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class BuyerDossierWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The InitAction getter replaces null with Index on
        /// its first read and stores it, so this field stays null only until that first read.
        /// </summary>
        private BuyerDossierWorkAreaInitActionEnum? _initAction;
        /// <summary>
        /// Holds the constructor's initPerspective, which may be null. CurrentPerspective reports
        /// null as Default but does not write Default back, so the field stays null until something
        /// assigns the property.
        /// </summary>
        private BuyerDossierWorkAreaPerspectiveEnum? _enumCurrentPerspective;
        /// <summary>
        /// The constructor never sets this field, so it starts null and
        /// CurrentPerspective_PublishInterestedList reports Default until a caller sets the
        /// perspective.
        /// </summary>
        private BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum? _enumCurrentPerspective_PublishInterestedList;

        /// <summary>
        /// Both arguments are nullable and are stored exactly as given. A null here is not turned
        /// into a value in the constructor; the getters turn it into Index for the init action and
        /// Default for the perspective when they are read.
        /// </summary>
        public BuyerDossierWorkAreaModelGenerated(BuyerDossierWorkAreaInitActionEnum? initAction, BuyerDossierWorkAreaPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier names this model's node and points back to the model itself as owner.
            // It is assigned to NodeId before the first child node is added, so the model's
            // identity is in place before any children are attached.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "BuyerDossierWorkAreaModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // Each node is created first and then passed to AddChildNode. The call passes the
            // property's current value, so the assignment must come before it, or a null would be
            // passed. The same two steps are repeated for each node that follows in this
            // constructor.
            SelectedFilter = new WallFiltersValueNode();
            // AddChildNode reads the properties, and they are virtual. If a derived class
            // overrides one, C# runs that override here, before the derived class's own
            // constructor body has run. An override therefore must not depend on state that the
            // derived constructor sets.
            this.AddChildNode(SelectedFilter);
            SelectedOrderFilter = new WallOrderFiltersValueNode();
            this.AddChildNode(SelectedOrderFilter);
            // This constructor only creates the availability flags from here on and sets none of
            // their values. Each flag starts with whatever BooleanValueNode holds by default,
            // until the code that fills the model sets it.
            IsCreateRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateRequestActionAvailable);
            RequestReferenceToCopy = new StringValueNode();
            this.AddChildNode(RequestReferenceToCopy);
            RequestUIdBeingCloned = new StringValueNode();
            this.AddChildNode(RequestUIdBeingCloned);
            HasRequestCloningFinished = new BooleanValueNode();
            this.AddChildNode(HasRequestCloningFinished);
            IsCopyRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCopyRequestActionAvailable);
            IsFinishProcedureDraftPhaseAvailable = new BooleanValueNode();
            this.AddChildNode(IsFinishProcedureDraftPhaseAvailable);
            IsCreateAmendmentActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateAmendmentActionAvailable);
            IsCreateAwardActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateAwardActionAvailable);
            IsCreateComparativeMapActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateComparativeMapActionAvailable);
            IsCreateEvaluationSheetActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateEvaluationSheetActionAvailable);
            IsOpeningPhase = new BooleanValueNode();
            this.AddChildNode(IsOpeningPhase);
            IsExternalProposal = new BooleanValueNode();
            this.AddChildNode(IsExternalProposal);
            IsFenlalioConnect = new BooleanValueNode();
            this.AddChildNode(IsFenlalioConnect);
            ShowEAuctionWidget = new BooleanValueNode();
            this.AddChildNode(ShowEAuctionWidget);
            SaveBuyerDossierAvailable = new BooleanValueNode();
            this.AddChildNode(SaveBuyerDossierAvailable);
            CreateTeamAutomatically = new BooleanValueNode();
            this.AddChildNode(CreateTeamAutomatically);
            HasAccessToManageTeam = new BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);
            CanChangeTeam = new BooleanValueNode();
            this.AddChildNode(CanChangeTeam);
            // The publication paging is kept as three independent integer nodes: page number,
            // start index and end index. Nothing here computes one from another, so a caller that
            // changes the page must set both indexes itself if they are meant to match.
            InterestedListToPublishPageNumber = new Int32ValueNode();
            this.AddChildNode(InterestedListToPublishPageNumber);
            InterestedListToPublishStartIdx = new Int32ValueNode();
            this.AddChildNode(InterestedListToPublishStartIdx);
            InterestedListToPublishEndIdx = new Int32ValueNode();
            this.AddChildNode(InterestedListToPublishEndIdx);
            // The companies to invite have their own paging nodes, separate from the interested
            // list's three. Moving one list to another page leaves the other list's page and
            // indexes unchanged.
            CompaniesToInvitePageNumber = new Int32ValueNode();
            this.AddChildNode(CompaniesToInvitePageNumber);
            CompaniesToInviteStartIndex = new Int32ValueNode();
            this.AddChildNode(CompaniesToInviteStartIndex);
            CompaniesToInviteEndIndex = new Int32ValueNode();
            this.AddChildNode(CompaniesToInviteEndIndex);
            // The selected documents are kept as plain strings in a string collection, not as
            // document nodes. Linking each string to an entry of DocumentsList is left to whoever
            // reads both.
            SelectedDocsIds = new StringValueNodeCollection();
            this.AddChildNode(SelectedDocsIds);
            RequestList = new GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RequestList);
            CompaniesMessageRecipients = new SelectedMessageRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesMessageRecipients);
            // The search criteria are a single query-parameters node, while the results go into
            // CompaniesMessageRecipientsSearchResult, created further down. Changing the criteria
            // does not change the results held in the model.
            CompaniesMessageRecipientsSearchCriteria = new CompanySearchWithInterestsQueryParametersModelValueNode();
            this.AddChildNode(CompaniesMessageRecipientsSearchCriteria);
            // The chosen category is one category node. It is separate from
            // CompanySearchCategoryTypeCode, a plain string, and from CategoryTypes, a collection;
            // the model does not relate the three.
            CompanySearchCategory = new CategoryRefDataModelValueNode();
            this.AddChildNode(CompanySearchCategory);
            CompaniesExternalProposal = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesExternalProposal);
            InboxItems = new OpeningPhaseModelValueNodeCollectionValueNode();
            this.AddChildNode(InboxItems);
            // ErrorsAndOmissions and Clarifications have the same node type but are two separate
            // instances. Filling one list leaves the other as it was.
            ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ErrorsAndOmissions);
            Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Clarifications);
            CurrentDetails = new WallDetailsModelValueNode();
            this.AddChildNode(CurrentDetails);
            AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
            this.AddChildNode(AdditionalLocationsList);
            // The list of suppliers interested in replying has the same node type as the two
            // publication lists made further down. Each of the three is still its own new
            // instance.
            SuppliersInterestedInReplyingList = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SuppliersInterestedInReplyingList);
            // SuppliersInterestedList and SuppliersInterestedListDocuments share a node type but
            // not an instance. The documents list can hold a different set of rows from the plain
            // list.
            SuppliersInterestedList = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SuppliersInterestedList);
            SuppliersInterestedListDocuments = new GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SuppliersInterestedListDocuments);
            // The selected recipients are kept as strings. CompaniesMessageRecipients holds full
            // recipient nodes, and nothing here keeps the two in step, so a caller that changes
            // one must update the other if they are meant to agree.
            SelectedCompaniesMessageRecipients = new StringValueNodeCollection();
            this.AddChildNode(SelectedCompaniesMessageRecipients);
            CompaniesInterestedMessageRecipientsDocuments = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesInterestedMessageRecipientsDocuments);
            IsSendingInterested = new BooleanValueNode();
            this.AddChildNode(IsSendingInterested);
            // This is a different instance from CompaniesExternalProposal, even though both are
            // declared with the same type name. Search results for message recipients and for
            // external proposals do not overwrite each other.
            CompaniesMessageRecipientsSearchResult = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesMessageRecipientsSearchResult);
            CurrentDossier = new BuyerDossierModelValueNode();
            this.AddChildNode(CurrentDossier);
            AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableTeams);
            // The newly chosen team is kept as a 64-bit id, not as one of the AvaiableTeams items.
            // The model keeps no link between the id and the offered teams; anything that needs
            // the matching team must look the id up in that list.
            NewProcTeamId = new Int64ValueNode();
            this.AddChildNode(NewProcTeamId);
            ShowTeamAlert = new BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);
            CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);
            SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);
            CurrentInterestedListToPublish = new ProcedureInterestedListToPublishModelValueNode();
            this.AddChildNode(CurrentInterestedListToPublish);
            // The rows shown and the rows to save are two distinct collection nodes of the same
            // type. Whether they share row objects depends only on what callers put into them.
            CurrentInterestedListToPublishItems = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentInterestedListToPublishItems);
            InterestedListToPublishItems2Save = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(InterestedListToPublishItems2Save);
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            BuyerDossierGeneralInformationModelKey = new StringValueNode();
            this.AddChildNode(BuyerDossierGeneralInformationModelKey);
            BuyerDossierConfigureProcessModelKey = new StringValueNode();
            this.AddChildNode(BuyerDossierConfigureProcessModelKey);
            UsingTeams = new BooleanValueNode();
            this.AddChildNode(UsingTeams);
            CompanyUserCodes = new StringValueNodeCollection();
            this.AddChildNode(CompanyUserCodes);
            // The business units node type is written with its full namespace because that
            // namespace is not among this file's usings. DocumentsList, a few lines below, is
            // declared the same way.
            BUs = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BUs);
            AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableUsersGroups);
            DocumentsList = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentsList);
            // The nodes from here to the end of the constructor are created in ordinal
            // alphabetical order of their names, which is also the order of their properties
            // further down. Keeping a new node in that order makes each constructor line easy to
            // match with its property.
            ActiveRequestClarificationsMessageBoxId = new Int64ValueNode();
            this.AddChildNode(ActiveRequestClarificationsMessageBoxId);
            // The two message box ids are 64-bit integer nodes, separate from the
            // ErrorsAndOmissions and Clarifications lists. Setting an id does not load or change
            // either list.
            ActiveRequestErrorsAndOmissionsMessageBoxId = new Int64ValueNode();
            this.AddChildNode(ActiveRequestErrorsAndOmissionsMessageBoxId);
            AllowAuctionInfo = new BooleanValueNode();
            this.AddChildNode(AllowAuctionInfo);
            AllowAuctions = new BooleanValueNode();
            this.AddChildNode(AllowAuctions);
            AllowNegotiationRequests = new BooleanValueNode();
            this.AddChildNode(AllowNegotiationRequests);
            AmendmentsList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AmendmentsList);
            AssessmentState = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseAssessmentStateValueNode();
            this.AddChildNode(AssessmentState);
            AuctionCurrentRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(AuctionCurrentRequestUniqueIdentifier);
            // The expected end date and the start date are independent DateTime nodes. The model
            // does not check which comes first; any ordering between them is up to whoever fills
            // the nodes.
            AuctionExpectedEndDate = new DateTimeValueNode();
            this.AddChildNode(AuctionExpectedEndDate);
            AuctionRoundNumber = new Int64ValueNode();
            this.AddChildNode(AuctionRoundNumber);
            AuctionStartDate = new DateTimeValueNode();
            this.AddChildNode(AuctionStartDate);
            // AuctionState holds a single state, and AuctionStates is a separate collection of
            // states. Both node types come from the e-auctions models namespace.
            AuctionState = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode();
            this.AddChildNode(AuctionState);
            AuctionStates = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNodeCollection();
            this.AddChildNode(AuctionStates);
            AwardList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AwardList);
            // The two public flags have matching disclaimer strings further down,
            // DisclaimerBiddersList and DisclaimerBiddersProposalsList. Flag and text are separate
            // nodes, and setting one does not set the other.
            BiddersListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersListIsPublic);
            BiddersProposalsListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersProposalsListIsPublic);
            CategoryTypes = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryTypeRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoryTypes);
            // The due date is a DateTime node. DeadlineToMakeAmendmetsIsLowerThanToday, a few
            // lines below, is a boolean stored as given and is not computed from any date in this
            // class.
            ClarificationsDueDate = new DateTimeValueNode();
            this.AddChildNode(ClarificationsDueDate);
            CompaniesInterestedMessageRecipients = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(CompaniesInterestedMessageRecipients);
            CompanySearchCategoryTypeCode = new StringValueNode();
            this.AddChildNode(CompanySearchCategoryTypeCode);
            ComparativeAnalysisList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ComparativeAnalysisList);
            // The contract widget uses three nodes: a collection of contracts, the current request
            // as a string, and a collection of request models. Choosing a current request only
            // changes the string; the other two collections stay as they are.
            ContractWidgetContracts = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractWidgetContracts);
            ContractWidgetCurrentRequest = new StringValueNode();
            this.AddChildNode(ContractWidgetCurrentRequest);
            ContractWidgetRequests = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractWidgetRequests);
            DeadlineToMakeAmendmetsIsLowerThanToday = new BooleanValueNode();
            this.AddChildNode(DeadlineToMakeAmendmetsIsLowerThanToday);
            DisclaimerBiddersList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersList);
            DisclaimerBiddersProposalsList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersProposalsList);
            EnvelopesList = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(EnvelopesList);
            EvaluationSheetList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(EvaluationSheetList);
            // Events and EventsGrid share a node type but are two separate instances. The grid can
            // hold a different selection of events from the plain list.
            Events = new AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(Events);
            EventsGrid = new AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(EventsGrid);
            ExternalProposalSubmited = new BooleanValueNode();
            this.AddChildNode(ExternalProposalSubmited);
            ExternalProposalsList = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplySearchExternalProposalsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ExternalProposalsList);
            // The two filter identifiers are plain strings. Setting one does not filter
            // Clarifications or ErrorsAndOmissions here; any filtering is done by the code that
            // reads them.
            FilterClarificationsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterClarificationsUniqueIdentifier);
            FilterErrorsAndOmissionsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterErrorsAndOmissionsUniqueIdentifier);
            GeneralMessages = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(GeneralMessages);
            HasDocumentsToSend = new BooleanValueNode();
            this.AddChildNode(HasDocumentsToSend);
            HasEvaluationModel = new BooleanValueNode();
            this.AddChildNode(HasEvaluationModel);
            HasReplyCreationFinished = new BooleanValueNode();
            this.AddChildNode(HasReplyCreationFinished);
            InboxUniqueIdentifier = new StringValueNode();
            this.AddChildNode(InboxUniqueIdentifier);
            IsChangeProcedureTeamAvailable = new BooleanValueNode();
            this.AddChildNode(IsChangeProcedureTeamAvailable);
            IsCreateAuctionRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateAuctionRequestActionAvailable);
            IsCreateClarificationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);
            IsCreateExternalProposalActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateExternalProposalActionAvailable);
            IsCreateExternalProposalWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateExternalProposalWidgetAvailable);
            IsCreateNegotiationRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateNegotiationRequestActionAvailable);
            IsEditionPhase = new BooleanValueNode();
            this.AddChildNode(IsEditionPhase);
            IsFinishRequestAvailable = new BooleanValueNode();
            this.AddChildNode(IsFinishRequestAvailable);
            IsRedirectToCreateClarificationsActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsRedirectToCreateClarificationsActionAvailable);
            NegotiationRequestList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NegotiationRequestList);
            PPCDefaultLanguage = new StringValueNode();
            this.AddChildNode(PPCDefaultLanguage);
            // Despite its singular name, this node is a collection of strings, so callers must
            // read it as a list and not as a single key.
            ProcedureWorkflowDossierViewModelKey = new StringValueNodeCollection();
            this.AddChildNode(ProcedureWorkflowDossierViewModelKey);
            PublishInterestedListAvailable = new BooleanValueNode();
            this.AddChildNode(PublishInterestedListAvailable);
            Receipts = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Receipts);
            RelatedDossiersList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RelatedDossiersList);
            ReplyAnalysisList = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyAnalysisList);
            ReplyUIdBeingCreated = new StringValueNode();
            this.AddChildNode(ReplyUIdBeingCreated);
            RequestProfileDocUniqueName = new StringValueNode();
            this.AddChildNode(RequestProfileDocUniqueName);
            // The selected companies for an external proposal are kept as strings.
            // CompaniesExternalProposal holds the full search rows, and the model does not link
            // the strings to those rows.
            SelectedCompanyExternalProposal = new StringValueNodeCollection();
            this.AddChildNode(SelectedCompanyExternalProposal);
            SelectedRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SelectedRequestUniqueIdentifier);
            ShouldCreateScheduleAmendment = new BooleanValueNode();
            this.AddChildNode(ShouldCreateScheduleAmendment);
            ShowNewMessageButton = new BooleanValueNode();
            this.AddChildNode(ShowNewMessageButton);
            SuppliersSent = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SuppliersSent);
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            TasksList = new AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(TasksList);
            TimeZoneCode = new StringValueNode();
            this.AddChildNode(TimeZoneCode);
            WallFilters = new AlneDex.Mvc.Marketplace.Tendering.Models.WallFiltersValueNodeCollection();
            this.AddChildNode(WallFilters);
            WallOrderFilters = new AlneDex.Mvc.Marketplace.Tendering.Models.WallOrderFiltersValueNodeCollection();
            this.AddChildNode(WallOrderFilters);
        }

        /// <summary>
        /// The new modifier hides the base class's InitAction. Code that reaches the model through
        /// an MVCInstanceModelBase reference gets the base member, not this one. The setter takes a
        /// non-nullable value, so once the init action is set it cannot be reset to null.
        /// </summary>
        public new BuyerDossierWorkAreaInitActionEnum InitAction
        {
            get
            {
                // The first read stores the fallback instead of only returning it. For example, if
                // the model was made with initAction null, the first read writes Index into the
                // field and returns it, and later reads return the stored Index.
                if (!_initAction.HasValue)
                {
                    _initAction = BuyerDossierWorkAreaInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        public BuyerDossierWorkAreaPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, this getter does not store its fallback. If the model was made
            // with a null perspective, every read returns Default and the field stays null. After
            // a caller sets a perspective, reads return that value.
            get { return _enumCurrentPerspective ?? BuyerDossierWorkAreaPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        public BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum CurrentPerspective_PublishInterestedList
        {
            // This getter also falls back to Default without storing it. Because the constructor
            // never sets the field, a new model reports Default here until a caller sets the
            // property.
            get { return _enumCurrentPerspective_PublishInterestedList ?? BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.Default; }
            set { _enumCurrentPerspective_PublishInterestedList = value; }
        }

        /// <summary>
        /// Each node property is virtual and has a protected setter, so only derived classes can
        /// replace a node. Outside code changes a node's contents instead. Assigning a new node
        /// through the setter only stores it: it becomes a child of the model only if AddChildNode
        /// is also called for it.
        /// </summary>
        public virtual WallFiltersValueNode SelectedFilter { get; protected set; }

        /// <summary>
        /// The single selected order filter sits apart from WallOrderFilters, the collection
        /// created last in the constructor. The same split applies to SelectedFilter and
        /// WallFilters.
        /// </summary>
        public virtual WallOrderFiltersValueNode SelectedOrderFilter { get; protected set; }

        public virtual BooleanValueNode IsCreateRequestActionAvailable { get; protected set; }

        // The procedure request copy's marks (read by the procedure request copy, CopyProcedureRequest): the reference of the copy
        // and the request being cloned; while cloning is not finished, copying, creating and finishing the draft phase are not offered.
        public virtual StringValueNode RequestReferenceToCopy { get; protected set; }

        public virtual StringValueNode RequestUIdBeingCloned { get; protected set; }

        public virtual BooleanValueNode HasRequestCloningFinished { get; protected set; }

        public virtual BooleanValueNode IsCopyRequestActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsFinishProcedureDraftPhaseAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateAmendmentActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateAwardActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateComparativeMapActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateEvaluationSheetActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsOpeningPhase { get; protected set; }

        public virtual BooleanValueNode IsExternalProposal { get; protected set; }

        public virtual BooleanValueNode IsFenlalioConnect { get; protected set; }

        public virtual BooleanValueNode ShowEAuctionWidget { get; protected set; }

        public virtual BooleanValueNode SaveBuyerDossierAvailable { get; protected set; }

        /// <summary>
        /// The team flags CreateTeamAutomatically, HasAccessToManageTeam, CanChangeTeam, UsingTeams
        /// and IsChangeProcedureTeamAvailable are five independent booleans. None is derived from
        /// another in this class, so each must be set on its own.
        /// </summary>
        public virtual BooleanValueNode CreateTeamAutomatically { get; protected set; }

        public virtual BooleanValueNode HasAccessToManageTeam { get; protected set; }

        public virtual BooleanValueNode CanChangeTeam { get; protected set; }

        /// <summary>
        /// The three publication paging integers are read together; they have no ranges or checks
        /// here. Any limit on page number or index, and whether the end index is inclusive, is
        /// decided by the code that sets and reads them.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishPageNumber { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishStartIdx { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishEndIdx { get; protected set; }

        public virtual Int32ValueNode CompaniesToInvitePageNumber { get; protected set; }

        public virtual Int32ValueNode CompaniesToInviteStartIndex { get; protected set; }

        public virtual Int32ValueNode CompaniesToInviteEndIndex { get; protected set; }

        public virtual StringValueNodeCollection SelectedDocsIds { get; protected set; }

        public virtual GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNodeCollectionValueNode RequestList { get; protected set; }

        /// <summary>
        /// CompaniesMessageRecipients holds the chosen recipient nodes. It is different from
        /// CompaniesInterestedMessageRecipients, declared further down, which holds company search
        /// rows.
        /// </summary>
        public virtual SelectedMessageRecipientModelValueNodeCollectionValueNode CompaniesMessageRecipients { get; protected set; }

        public virtual CompanySearchWithInterestsQueryParametersModelValueNode CompaniesMessageRecipientsSearchCriteria { get; protected set; }

        public virtual CategoryRefDataModelValueNode CompanySearchCategory { get; protected set; }

        public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesExternalProposal { get; protected set; }

        /// <summary>
        /// The inbox items are opening phase model nodes. They are separate from EnvelopesList and
        /// from the other message lists.
        /// </summary>
        public virtual OpeningPhaseModelValueNodeCollectionValueNode InboxItems { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications { get; protected set; }

        public virtual WallDetailsModelValueNode CurrentDetails { get; protected set; }

        /// <summary>
        /// The dossier's additional locations are location model nodes. They are not the
        /// reference-data location nodes that GetLocationRefDataList builds, so the two lists
        /// cannot be swapped for each other.
        /// </summary>
        public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList { get; protected set; }

        public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedInReplyingList { get; protected set; }

        public virtual GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedList { get; protected set; }

        public virtual GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedListDocuments { get; protected set; }

        public virtual StringValueNodeCollection SelectedCompaniesMessageRecipients { get; protected set; }

        /// <summary>
        /// The recipients' documents are key-value pair nodes. The model does not tie them to the
        /// entries of CompaniesInterestedMessageRecipients, so matching keys to companies is left
        /// to the reader.
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode CompaniesInterestedMessageRecipientsDocuments { get; protected set; }

        /// <summary>
        /// IsSendingInterested is a plain boolean. Nothing in this class sets it or clears it when
        /// a send begins or ends.
        /// </summary>
        public virtual BooleanValueNode IsSendingInterested { get; protected set; }

        public virtual CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesMessageRecipientsSearchResult { get; protected set; }

        public virtual BuyerDossierModelValueNode CurrentDossier { get; protected set; }

        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams { get; protected set; }

        public virtual Int64ValueNode NewProcTeamId { get; protected set; }

        public virtual BooleanValueNode ShowTeamAlert { get; protected set; }

        /// <summary>
        /// The current procedure profile instance is a single node. The node lists named ByPPI in
        /// this class are separate nodes, and filling CurrentPPI does not fill them.
        /// </summary>
        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI { get; protected set; }

        public virtual StringValueNode SupplierBusinessCardName { get; protected set; }

        public virtual ProcedureInterestedListToPublishModelValueNode CurrentInterestedListToPublish { get; protected set; }

        public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode CurrentInterestedListToPublishItems { get; protected set; }

        /// <summary>
        /// The rows to save are kept apart from CurrentInterestedListToPublishItems, so rows can be
        /// staged for saving without changing what is shown. Any copying between the two is done by
        /// callers.
        /// </summary>
        public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode InterestedListToPublishItems2Save { get; protected set; }

        // The locations of the reference data (the recipients dialog's country choice): every location the cache holds, in a new
        // list on each call, out of the model's tree.
        public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode locations = new LocationRefDataModelValueNodeCollectionValueNode();
            // The returned node wraps whatever list LocationRefDataCache.Instance.GetAllAsNodeList
            // returns. The model keeps no reference to the node, so each call yields a separate
            // node.
            locations.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
            return locations;
        }

        // The buyer dossier edit dialog's (EditBuyerDossierSupport): its perspective, the dossier's step, the keys of the buyer dossier
        // edit's two steps it includes, and what those steps are given (the teams in use, the company's users, business units and
        // user groups, the dossier's documents).
        public BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum CurrentPerspective_EditBuyerDossier
        {
            get { return _enumCurrentPerspective_EditBuyerDossier ?? BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum.Default; }
            set { _enumCurrentPerspective_EditBuyerDossier = value; }
        }

        /// <summary>
        /// The backing field is declared after its property, which C# allows. The constructor never
        /// sets it, so CurrentPerspective_EditBuyerDossier reports Default until a caller assigns
        /// it.
        /// </summary>
        private BuyerDossierWorkAreaEditBuyerDossierPerspectiveEnum? _enumCurrentPerspective_EditBuyerDossier;

        public virtual StepMetaDataModelValueNode CurrentStep { get; protected set; }

        public virtual StringValueNode BuyerDossierGeneralInformationModelKey { get; protected set; }

        public virtual StringValueNode BuyerDossierConfigureProcessModelKey { get; protected set; }

        public virtual BooleanValueNode UsingTeams { get; protected set; }

        public virtual StringValueNodeCollection CompanyUserCodes { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get; protected set; }

        public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode DocumentsList { get; protected set; }

        public virtual Int64ValueNode ActiveRequestClarificationsMessageBoxId { get; protected set; }

        public virtual Int64ValueNode ActiveRequestErrorsAndOmissionsMessageBoxId { get; protected set; }

        /// <summary>
        /// The Allow flags sit apart from the Is...Available flags. For example,
        /// AllowNegotiationRequests and IsCreateNegotiationRequestActionAvailable are two separate
        /// booleans, and this class does not combine them.
        /// </summary>
        public virtual BooleanValueNode AllowAuctionInfo { get; protected set; }

        public virtual BooleanValueNode AllowAuctions { get; protected set; }

        public virtual BooleanValueNode AllowNegotiationRequests { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByPPIQueryResultSetModelValueNodeCollectionValueNode AmendmentsList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseAssessmentStateValueNode AssessmentState { get; protected set; }

        public virtual StringValueNode AuctionCurrentRequestUniqueIdentifier { get; protected set; }

        public virtual DateTimeValueNode AuctionExpectedEndDate { get; protected set; }

        /// <summary>
        /// The round number is a 64-bit integer node. It is not tied to AuctionStates or to the
        /// auction dates, and nothing here increments it.
        /// </summary>
        public virtual Int64ValueNode AuctionRoundNumber { get; protected set; }

        public virtual DateTimeValueNode AuctionStartDate { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode AuctionState { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNodeCollection AuctionStates { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNodeCollectionValueNode AwardList { get; protected set; }

        public virtual BooleanValueNode BiddersListIsPublic { get; protected set; }

        public virtual BooleanValueNode BiddersProposalsListIsPublic { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryTypeRefDataModelValueNodeCollectionValueNode CategoryTypes { get; protected set; }

        public virtual DateTimeValueNode ClarificationsDueDate { get; protected set; }

        public virtual AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode CompaniesInterestedMessageRecipients { get; protected set; }

        /// <summary>
        /// The category type code is a plain string. It is not checked against CategoryTypes here,
        /// so a code that is missing from that collection is still accepted.
        /// </summary>
        public virtual StringValueNode CompanySearchCategoryTypeCode { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNodeCollectionValueNode ComparativeAnalysisList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode ContractWidgetContracts { get; protected set; }

        public virtual StringValueNode ContractWidgetCurrentRequest { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNodeCollectionValueNode ContractWidgetRequests { get; protected set; }

        /// <summary>
        /// This flag is stored as set and is not recalculated from ClarificationsDueDate or any
        /// other date. A value set earlier stays unchanged until a caller sets it again.
        /// </summary>
        public virtual BooleanValueNode DeadlineToMakeAmendmetsIsLowerThanToday { get; protected set; }

        public virtual StringValueNode DisclaimerBiddersList { get; protected set; }

        public virtual StringValueNode DisclaimerBiddersProposalsList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode EnvelopesList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByPPIQueryResultSetModelValueNodeCollectionValueNode EvaluationSheetList { get; protected set; }

        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode Events { get; protected set; }

        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode EventsGrid { get; protected set; }

        /// <summary>
        /// ExternalProposalSubmited is a boolean separate from ExternalProposalsList. Adding a
        /// proposal to the list does not set the flag.
        /// </summary>
        public virtual BooleanValueNode ExternalProposalSubmited { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplySearchExternalProposalsQueryResultSetModelValueNodeCollectionValueNode ExternalProposalsList { get; protected set; }

        public virtual StringValueNode FilterClarificationsUniqueIdentifier { get; protected set; }

        public virtual StringValueNode FilterErrorsAndOmissionsUniqueIdentifier { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessages { get; protected set; }

        public virtual BooleanValueNode HasDocumentsToSend { get; protected set; }

        public virtual BooleanValueNode HasEvaluationModel { get; protected set; }

        /// <summary>
        /// HasReplyCreationFinished pairs with ReplyUIdBeingCreated, much as
        /// HasRequestCloningFinished pairs with RequestUIdBeingCloned. In both pairs the flag and
        /// the identifier are independent nodes.
        /// </summary>
        public virtual BooleanValueNode HasReplyCreationFinished { get; protected set; }

        public virtual StringValueNode InboxUniqueIdentifier { get; protected set; }

        public virtual BooleanValueNode IsChangeProcedureTeamAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateAuctionRequestActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateClarificationAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateExternalProposalActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateExternalProposalWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateNegotiationRequestActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsEditionPhase { get; protected set; }

        public virtual BooleanValueNode IsFinishRequestAvailable { get; protected set; }

        public virtual BooleanValueNode IsRedirectToCreateClarificationsActionAvailable { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode NegotiationRequestList { get; protected set; }

        /// <summary>
        /// PPCDefaultLanguage and TimeZoneCode are kept as plain strings with no check here. Any
        /// code value a caller stores is kept as given.
        /// </summary>
        public virtual StringValueNode PPCDefaultLanguage { get; protected set; }

        public virtual StringValueNodeCollection ProcedureWorkflowDossierViewModelKey { get; protected set; }

        public virtual BooleanValueNode PublishInterestedListAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode Receipts { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode RelatedDossiersList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNodeCollectionValueNode ReplyAnalysisList { get; protected set; }

        public virtual StringValueNode ReplyUIdBeingCreated { get; protected set; }

        public virtual StringValueNode RequestProfileDocUniqueName { get; protected set; }

        public virtual StringValueNodeCollection SelectedCompanyExternalProposal { get; protected set; }

        public virtual StringValueNode SelectedRequestUniqueIdentifier { get; protected set; }

        /// <summary>
        /// ShouldCreateScheduleAmendment and the other Should and Show flags are plain booleans.
        /// This class only holds them and never acts on them.
        /// </summary>
        public virtual BooleanValueNode ShouldCreateScheduleAmendment { get; protected set; }

        public virtual BooleanValueNode ShowNewMessageButton { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNodeCollectionValueNode SuppliersSent { get; protected set; }

        public virtual StringValueNode TaskApprovalModelKey { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode TasksList { get; protected set; }

        public virtual StringValueNode TimeZoneCode { get; protected set; }

        /// <summary>
        /// The last two nodes are collections of wall filters and order filters. SelectedFilter and
        /// SelectedOrderFilter are stored separately, so choosing a filter does not require it to
        /// be in these collections.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.WallFiltersValueNodeCollection WallFilters { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.WallOrderFiltersValueNodeCollection WallOrderFilters { get; protected set; }
    }
}
