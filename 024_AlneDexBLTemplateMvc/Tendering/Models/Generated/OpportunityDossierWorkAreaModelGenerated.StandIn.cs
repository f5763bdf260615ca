// Stand-in for the product's own generated code (not in the first commit): the generated base of the opportunity dossier work area's
// model, with the members that the files in the build read (its two dialogs' generated controllers: the main information dialog's
// dossier, replying company and companies found, replies and flags; the team change dialog's teams offered, the one chosen and its
// flags; the defaults both set; the work area's: what its init answers, typed as the business-line Tendering service's response
// carries it, its widgets' filters and its workflow view's keys), each node made and added to the tree when the model is made, and the
// init action and perspective it is made in (Index and Default when none is given).
using System;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class OpportunityDossierWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Builds the model's node tree in one pass. It names this model's node id, then for each
        /// property makes a fresh node with its parameterless constructor, stores it in the
        /// property and hands it to AddChildNode, in the order written here. Last, it settles the
        /// init action and perspective. The class is abstract, so this runs only as the first step
        /// of a derived model's constructor, and every node property is set before that
        /// constructor's own body starts. Either argument may be null.
        /// </summary>
        public OpportunityDossierWorkAreaModelGenerated(OpportunityDossierWorkAreaInitActionEnum? initAction, OpportunityDossierWorkAreaPerspectiveEnum? initPerspective)
        {
            // The id carries the fixed Name below and this instance as its Owner. So every model
            // built from this class, whatever its derived type, has that same Name, and only the
            // Owner reference differs between instances. NodeId is set before any child node is
            // added.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "OpportunityDossierWorkAreaModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // AvaiableTeams keeps that spelling, and any code reading it must use it. From here on
            // each property is assigned and then added, in this fixed order. A node added to the
            // class needs both lines, or this constructor never passes it to AddChildNode. Each
            // node starts with whatever value a new node of its type holds, and nothing here fills
            // it.
            AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableTeams);
            // NewProcTeamId holds one 64-bit value at a time, apart from the collection in
            // AvaiableTeams. Nothing here ties the two together.
            NewProcTeamId = new Int64ValueNode();
            this.AddChildNode(NewProcTeamId);
            // The flags from CreateTeamAutomatically down to ShowEAuctionWidget are all separate
            // BooleanValueNode instances. Each is read and set on its own, and none is derived
            // from another in this class.
            CreateTeamAutomatically = new BooleanValueNode();
            this.AddChildNode(CreateTeamAutomatically);
            CanChangeTeam = new BooleanValueNode();
            this.AddChildNode(CanChangeTeam);
            HasAccessToManageTeam = new BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);
            UsingTeams = new BooleanValueNode();
            this.AddChildNode(UsingTeams);
            ShowTeamAlert = new BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);
            HasNegotiationAuction = new BooleanValueNode();
            this.AddChildNode(HasNegotiationAuction);
            HasNegotiationNotice = new BooleanValueNode();
            this.AddChildNode(HasNegotiationNotice);
            HasOtherReplyManagingAuthorities = new BooleanValueNode();
            this.AddChildNode(HasOtherReplyManagingAuthorities);
            IsCreateErrorsAndOmissionsAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateErrorsAndOmissionsAvailable);
            IsCreateReplyActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateReplyActionAvailable);
            ShowEAuctionWidget = new BooleanValueNode();
            this.AddChildNode(ShowEAuctionWidget);
            // SelectedDocsIds is a collection of string nodes, not one string, so it can hold
            // several ids at once. The property starts as a new collection object rather than
            // null.
            SelectedDocsIds = new StringValueNodeCollection();
            this.AddChildNode(SelectedDocsIds);
            // SelectedFilter holds one WallFiltersValueNode, while WallFilters further down is the
            // matching collection type. They are separate nodes, so choosing a filter means
            // setting SelectedFilter, and nothing here checks it against WallFilters.
            SelectedFilter = new WallFiltersValueNode();
            this.AddChildNode(SelectedFilter);
            // CurrentDetails, CurrentDossier, CurrentContractNotice and OriginatorCompany each
            // hold a single model. FilteredCompanies, just after, holds a collection of the same
            // company type that OriginatorCompany holds.
            CurrentDetails = new WallDetailsModelValueNode();
            this.AddChildNode(CurrentDetails);
            CurrentDossier = new OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentDossier);
            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            this.AddChildNode(CurrentContractNotice);
            OriginatorCompany = new CompanyRefModelValueNode();
            this.AddChildNode(OriginatorCompany);
            // FilteredCompanies, AvailableCompanies and Companies all use
            // CompanyRefModelValueNodeCollectionValueNode, yet each is its own node instance.
            // Filling one leaves the other two as they were.
            FilteredCompanies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(FilteredCompanies);
            ReplyList = new OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyList);
            // ErrorsAndOmissions, Clarifications, Objections, Announcements and GeneralMessages
            // share one collection type but are five distinct nodes. Each list is loaded and read
            // apart from the others.
            ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ErrorsAndOmissions);
            Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Clarifications);
            Objections = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Objections);
            AllowReplies = new BooleanValueNode();
            this.AddChildNode(AllowReplies);
            Announcements = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Announcements);
            // The message box ids are 64-bit nodes kept apart from the lists:
            // AnnouncementsMsgBoxId here, and ClarificationsMsgBoxId, ErrorsAndOmissionsMsgBoxId,
            // ObjectionsMsgBoxId and OpportunityDossierMsgBoxId further down. Nothing in this
            // class links an id to its list, so code that reloads a list has to read the matching
            // id itself.
            AnnouncementsMsgBoxId = new Int64ValueNode();
            this.AddChildNode(AnnouncementsMsgBoxId);
            // AuctionCurrentRequestUniqueIdentifier is a string node, so the identifier is kept as
            // text, unlike the Int64 nodes around it.
            AuctionCurrentRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(AuctionCurrentRequestUniqueIdentifier);
            // AuctionExpectedEndDate and AuctionStartDate are separate DateTimeValueNode
            // instances. This class doesn't check that the start comes before the end.
            AuctionExpectedEndDate = new DateTimeValueNode();
            this.AddChildNode(AuctionExpectedEndDate);
            AuctionRoundNumber = new Int64ValueNode();
            this.AddChildNode(AuctionRoundNumber);
            AuctionStartDate = new DateTimeValueNode();
            this.AddChildNode(AuctionStartDate);
            // AuctionState and AuctionStates name their types with the full namespace because that
            // namespace isn't among the using directives. AuctionState is a single node;
            // AuctionStates is a collection of the same kind.
            AuctionState = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode();
            this.AddChildNode(AuctionState);
            AuctionStates = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNodeCollection();
            this.AddChildNode(AuctionStates);
            // AvaiableUsersGroups keeps that spelling. NewUsersGroupId further down is the single
            // 64-bit node beside it, the same pairing as AvaiableTeams and NewProcTeamId, and
            // likewise unchecked against the list.
            AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AvaiableUsersGroups);
            AvailableCompanies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableCompanies);
            AwardContracts = new GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AwardContracts);
            // BUs is a collection node whose type is written with its full namespace, for the same
            // reason as the auction types.
            BUs = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BUs);
            BiddersFilterContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BiddersFilterContractNoticeUniqueIdentifier);
            BudgetList = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BudgetList);
            // CanConfirmInterest and CanUnConfirmInterest are two independent flags. Nothing here
            // stops both being true or both false.
            CanConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanConfirmInterest);
            CanUnConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanUnConfirmInterest);
            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            ClarificationsMsgBoxId = new Int64ValueNode();
            this.AddChildNode(ClarificationsMsgBoxId);
            Companies = new CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Companies);
            // CompanyUserCodes, like SelectedDocsIds, is a StringValueNodeCollection and can hold
            // several strings.
            CompanyUserCodes = new StringValueNodeCollection();
            this.AddChildNode(CompanyUserCodes);
            ContractNoticeClosedForReplies = new BooleanValueNode();
            this.AddChildNode(ContractNoticeClosedForReplies);
            ContractNotices = new ContractNoticeRefModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNotices);
            // CurrentBiddersRepliesList, CurrentPPI and CurrentStep each hold one model from
            // another namespace, written in full. IsInBiddersRepliesList further down is a
            // separate flag that this class does not compute from CurrentBiddersRepliesList.
            CurrentBiddersRepliesList = new AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModelValueNode();
            this.AddChildNode(CurrentBiddersRepliesList);
            CurrentPPI = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            // The dates here and below (DeadlineToShowInterest, ErrorsAndOmissionsDueDate,
            // ObjectionsDueDate, RepliesDueDate) are DateTimeValueNode instances. TimeZoneCode is
            // a separate string node, and this class converts no date by it.
            DeadlineToShowInterest = new DateTimeValueNode();
            this.AddChildNode(DeadlineToShowInterest);
            ErrorsAndOmissionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ErrorsAndOmissionsDueDate);
            ErrorsAndOmissionsMsgBoxId = new Int64ValueNode();
            this.AddChildNode(ErrorsAndOmissionsMsgBoxId);
            // Events and EventsGrid use the same collection type yet are two nodes, so each can
            // hold its own list.
            Events = new AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(Events);
            EventsGrid = new AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(EventsGrid);
            // The five Filter...UniqueIdentifier nodes, like
            // BiddersFilterContractNoticeUniqueIdentifier above, are plain strings, one per list.
            // A filter set for one list leaves the others unchanged.
            FilterAnnouncementsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterAnnouncementsUniqueIdentifier);
            FilterClarificationsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterClarificationsUniqueIdentifier);
            FilterErrorsAndOmissionsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterErrorsAndOmissionsUniqueIdentifier);
            FilterMessagesUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterMessagesUniqueIdentifier);
            FilterObjectionsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(FilterObjectionsUniqueIdentifier);
            GeneralMessages = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(GeneralMessages);
            HasAccessToContractNotice = new BooleanValueNode();
            this.AddChildNode(HasAccessToContractNotice);
            HasSubmittedReplies = new BooleanValueNode();
            this.AddChildNode(HasSubmittedReplies);
            IsCopyProposalActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCopyProposalActionAvailable);
            IsCreateClarificationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);
            IsDeliveryPanelAvailable = new BooleanValueNode();
            this.AddChildNode(IsDeliveryPanelAvailable);
            IsInBiddersRepliesList = new BooleanValueNode();
            this.AddChildNode(IsInBiddersRepliesList);
            IsRedirectToCreateObjectionsActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsRedirectToCreateObjectionsActionAvailable);
            IsRegisterToReplyAvailable = new BooleanValueNode();
            this.AddChildNode(IsRegisterToReplyAvailable);
            IsSmallCompany = new BooleanValueNode();
            this.AddChildNode(IsSmallCompany);
            LeadTitle = new StringValueNode();
            this.AddChildNode(LeadTitle);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            this.AddChildNode(LimitRepliesToSmallCompanies);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            NegotiationNoticesList = new AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NegotiationNoticesList);
            NegotiationReplyList = new NegotiationReplySearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NegotiationReplyList);
            NewUsersGroupId = new Int64ValueNode();
            this.AddChildNode(NewUsersGroupId);
            ObjectionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ObjectionsDueDate);
            ObjectionsMsgBoxId = new Int64ValueNode();
            this.AddChildNode(ObjectionsMsgBoxId);
            // OpportunityDocumentWidgetIndex is the only Int32ValueNode here; the other numeric
            // nodes in this class are Int64ValueNode.
            OpportunityDocumentWidgetIndex = new Int32ValueNode();
            this.AddChildNode(OpportunityDocumentWidgetIndex);
            OpportunityDocuments = new DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(OpportunityDocuments);
            OpportunityDocumentsRegionMetaData = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode();
            this.AddChildNode(OpportunityDocumentsRegionMetaData);
            OpportunityDossierMsgBoxId = new Int64ValueNode();
            this.AddChildNode(OpportunityDossierMsgBoxId);
            // ProcedureWorkflowDossierViewModelKey is a StringValueNodeCollection despite its
            // singular name, so it can hold several keys. TaskApprovalModelKey below is a single
            // string node.
            ProcedureWorkflowDossierViewModelKey = new StringValueNodeCollection();
            this.AddChildNode(ProcedureWorkflowDossierViewModelKey);
            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            // Receipts' type is written with its full namespace, which the using directives don't
            // bring in.
            Receipts = new Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Receipts);
            RepliesDueDate = new DateTimeValueNode();
            this.AddChildNode(RepliesDueDate);
            SalesContractList = new SalesContractByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SalesContractList);
            // SelectedContractNotice is a string node, not a model. It holds text and is distinct
            // from CurrentContractNotice and ContractNotice, which hold models.
            SelectedContractNotice = new StringValueNode();
            this.AddChildNode(SelectedContractNotice);
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            // TaskStates is a collection of state nodes kept apart from TasksList. Nothing here
            // filters one by the other.
            TaskStates = new UserTaskStateValueNodeCollection();
            this.AddChildNode(TaskStates);
            TasksList = new GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(TasksList);
            TimeZoneCode = new StringValueNode();
            this.AddChildNode(TimeZoneCode);
            Users = new UserRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Users);
            // WallFilters, the collection counterpart of SelectedFilter, is made late in the list.
            // The order of AddChildNode calls is the only order this constructor sets.
            WallFilters = new WallFiltersValueNodeCollection();
            this.AddChildNode(WallFilters);
            // ContractNotice is the last node added and holds a query result model. It is a third
            // contract notice node beside CurrentContractNotice and SelectedContractNotice, and
            // each is set apart.
            ContractNotice = new AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode();
            this.AddChildNode(ContractNotice);
            // The init action is settled once, after all nodes exist. A null argument gives Index
            // and any given value is kept, so a model made with null and one made with Index end
            // up alike. Later changes go through the public setter, and the property never falls
            // back to Index again.
            InitAction = initAction ?? OpportunityDossierWorkAreaInitActionEnum.Index;
            // The perspective follows the same rule, null giving Default. So a model built with
            // both arguments null has InitAction Index and CurrentPerspective Default.
            CurrentPerspective = initPerspective ?? OpportunityDossierWorkAreaPerspectiveEnum.Default;
        }

        /// <summary>
        /// Each node property is virtual with a protected setter. Code outside the class hierarchy
        /// can read the node and change what it holds, but only this class or a subclass can swap
        /// the node itself. A node swapped in after construction is not passed to AddChildNode by
        /// this class. Because the properties are virtual, the constructor's assignments run any
        /// derived overriding setter before the derived constructor's body.
        /// </summary>
        public virtual ProcedureTeamModelValueNodeCollectionValueNode AvaiableTeams { get; protected set; }

        public virtual Int64ValueNode NewProcTeamId { get; protected set; }

        public virtual BooleanValueNode CreateTeamAutomatically { get; protected set; }

        public virtual BooleanValueNode CanChangeTeam { get; protected set; }

        public virtual BooleanValueNode HasAccessToManageTeam { get; protected set; }

        public virtual BooleanValueNode UsingTeams { get; protected set; }

        public virtual BooleanValueNode ShowTeamAlert { get; protected set; }

        public virtual BooleanValueNode HasNegotiationAuction { get; protected set; }

        public virtual BooleanValueNode HasNegotiationNotice { get; protected set; }

        public virtual BooleanValueNode HasOtherReplyManagingAuthorities { get; protected set; }

        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateReplyActionAvailable { get; protected set; }

        public virtual BooleanValueNode ShowEAuctionWidget { get; protected set; }

        public virtual StringValueNodeCollection SelectedDocsIds { get; protected set; }

        /// <summary>
        /// SelectedFilter here is a WallFiltersValueNode. In the workspace detail model a property
        /// of the same name is an Int32ValueNode, so the two models' SelectedFilter values are not
        /// interchangeable.
        /// </summary>
        public virtual WallFiltersValueNode SelectedFilter { get; protected set; }

        public virtual WallDetailsModelValueNode CurrentDetails { get; protected set; }

        /// <summary>
        /// CurrentDossier is the node for the dossier model. Unlike the workspace detail model,
        /// this class has no shortcut property that unwraps the node's value.
        /// </summary>
        public virtual OpportunityDossierModelValueNode CurrentDossier { get; protected set; }

        public virtual ContractNoticeRefModelValueNode CurrentContractNotice { get; protected set; }

        public virtual CompanyRefModelValueNode OriginatorCompany { get; protected set; }

        public virtual CompanyRefModelValueNodeCollectionValueNode FilteredCompanies { get; protected set; }

        /// <summary>
        /// ReplyList's collection type is tied to this work area's reply query. The negotiation
        /// replies in NegotiationReplyList use a collection type of their own.
        /// </summary>
        public virtual OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode ReplyList { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Objections { get; protected set; }

        public virtual BooleanValueNode AllowReplies { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Announcements { get; protected set; }

        public virtual Int64ValueNode AnnouncementsMsgBoxId { get; protected set; }

        public virtual StringValueNode AuctionCurrentRequestUniqueIdentifier { get; protected set; }

        public virtual DateTimeValueNode AuctionExpectedEndDate { get; protected set; }

        public virtual Int64ValueNode AuctionRoundNumber { get; protected set; }

        public virtual DateTimeValueNode AuctionStartDate { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNode AuctionState { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionStateValueNodeCollection AuctionStates { get; protected set; }

        public virtual UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups { get; protected set; }

        public virtual CompanyRefModelValueNodeCollectionValueNode AvailableCompanies { get; protected set; }

        public virtual GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNodeCollectionValueNode AwardContracts { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get; protected set; }

        public virtual StringValueNode BiddersFilterContractNoticeUniqueIdentifier { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetSearchQueryResultSetModelValueNodeCollectionValueNode BudgetList { get; protected set; }

        public virtual BooleanValueNode CanConfirmInterest { get; protected set; }

        public virtual BooleanValueNode CanUnConfirmInterest { get; protected set; }

        public virtual BooleanValueNode CheckTimestampBalance { get; protected set; }

        public virtual Int64ValueNode ClarificationsMsgBoxId { get; protected set; }

        public virtual CompanyRefModelValueNodeCollectionValueNode Companies { get; protected set; }

        public virtual StringValueNodeCollection CompanyUserCodes { get; protected set; }

        public virtual BooleanValueNode ContractNoticeClosedForReplies { get; protected set; }

        public virtual ContractNoticeRefModelValueNodeCollectionValueNode ContractNotices { get; protected set; }

        public virtual AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode CurrentPPI { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep { get; protected set; }

        /// <summary>
        /// DeadlineToShowInterest sits beside the interest flags. This class computes neither flag
        /// from the date, so whoever fills the model sets all three.
        /// </summary>
        public virtual DateTimeValueNode DeadlineToShowInterest { get; protected set; }

        public virtual DateTimeValueNode ErrorsAndOmissionsDueDate { get; protected set; }

        public virtual Int64ValueNode ErrorsAndOmissionsMsgBoxId { get; protected set; }

        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode Events { get; protected set; }

        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode EventsGrid { get; protected set; }

        public virtual StringValueNode FilterAnnouncementsUniqueIdentifier { get; protected set; }

        public virtual StringValueNode FilterClarificationsUniqueIdentifier { get; protected set; }

        public virtual StringValueNode FilterErrorsAndOmissionsUniqueIdentifier { get; protected set; }

        public virtual StringValueNode FilterMessagesUniqueIdentifier { get; protected set; }

        public virtual StringValueNode FilterObjectionsUniqueIdentifier { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode GeneralMessages { get; protected set; }

        public virtual BooleanValueNode HasAccessToContractNotice { get; protected set; }

        public virtual BooleanValueNode HasSubmittedReplies { get; protected set; }

        public virtual BooleanValueNode IsCopyProposalActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateClarificationAvailable { get; protected set; }

        public virtual BooleanValueNode IsDeliveryPanelAvailable { get; protected set; }

        public virtual BooleanValueNode IsInBiddersRepliesList { get; protected set; }

        public virtual BooleanValueNode IsRedirectToCreateObjectionsActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsRegisterToReplyAvailable { get; protected set; }

        public virtual BooleanValueNode IsSmallCompany { get; protected set; }

        public virtual StringValueNode LeadTitle { get; protected set; }

        public virtual BooleanValueNode LimitRepliesToSmallCompanies { get; protected set; }

        public virtual StringValueNode Market { get; protected set; }

        public virtual AlneDex.Mvc.Community.Tendering.Models.GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode NegotiationNoticesList { get; protected set; }

        /// <summary>
        /// NegotiationReplyList and NegotiationNoticesList use different collection types and are
        /// filled separately.
        /// </summary>
        public virtual NegotiationReplySearchQueryResultSetModelValueNodeCollectionValueNode NegotiationReplyList { get; protected set; }

        public virtual Int64ValueNode NewUsersGroupId { get; protected set; }

        public virtual DateTimeValueNode ObjectionsDueDate { get; protected set; }

        public virtual Int64ValueNode ObjectionsMsgBoxId { get; protected set; }

        public virtual Int32ValueNode OpportunityDocumentWidgetIndex { get; protected set; }

        public virtual DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNodeCollectionValueNode OpportunityDocuments { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode OpportunityDocumentsRegionMetaData { get; protected set; }

        public virtual Int64ValueNode OpportunityDossierMsgBoxId { get; protected set; }

        /// <summary>
        /// The getter returns the collection made in the constructor, so adding keys changes that
        /// same collection in place.
        /// </summary>
        public virtual StringValueNodeCollection ProcedureWorkflowDossierViewModelKey { get; protected set; }

        public virtual StringValueNode ProcessCodeBuyer { get; protected set; }

        public virtual StringValueNode ProcessCodeSupplier { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.SupplierReceiptSearchQueryResultSetModelValueNodeCollectionValueNode Receipts { get; protected set; }

        public virtual DateTimeValueNode RepliesDueDate { get; protected set; }

        public virtual SalesContractByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode SalesContractList { get; protected set; }

        /// <summary>
        /// SelectedContractNotice holds plain text, so matching it against CurrentContractNotice
        /// means reading a field of that model. Nothing here does the matching.
        /// </summary>
        public virtual StringValueNode SelectedContractNotice { get; protected set; }

        public virtual StringValueNode TaskApprovalModelKey { get; protected set; }

        public virtual UserTaskStateValueNodeCollection TaskStates { get; protected set; }

        public virtual GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode TasksList { get; protected set; }

        public virtual StringValueNode TimeZoneCode { get; protected set; }

        public virtual UserRefModelValueNodeCollectionValueNode Users { get; protected set; }

        public virtual WallFiltersValueNodeCollection WallFilters { get; protected set; }

        /// <summary>
        /// ContractNotice is typed as a query result model from the community tendering namespace,
        /// not the reference model that CurrentContractNotice holds.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode ContractNotice { get; protected set; }

        /// <summary>
        /// InitAction is a plain auto property, not a node, so it isn't in the child list. Its
        /// public setter lets any caller change it after the constructor set Index or the given
        /// value.
        /// </summary>
        public OpportunityDossierWorkAreaInitActionEnum InitAction { get; set; }

        /// <summary>
        /// CurrentPerspective is likewise outside the node tree and has no fallback after
        /// construction; assigning a value simply replaces it.
        /// </summary>
        public OpportunityDossierWorkAreaPerspectiveEnum CurrentPerspective { get; set; }
    }
}
