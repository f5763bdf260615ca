/*
 * Declares one part of a serializable abstract model that exposes the state of a buyer work area's
 * grids and widgets as a flat set of value-node properties. Each property reads and writes its own
 * backing field with no checks, conversion or side effects, so the getter hands back exactly the
 * node reference that was last stored. Getters are public and virtual, and setters are protected,
 * so outside code can read the nodes but only this class or a subclass can put a different node in
 * place. No property reads another, so the accessors need no particular call order.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract partial class BuyerWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase
    {
		/// <summary>
		/// AllowAuctions starts a run of accessor pairs that all have the same shape: the getter
		/// returns the backing field's current reference and the protected setter overwrites it,
		/// with no validation, copying or notification. Because every accessor is virtual, an
		/// override in a subclass is the only place where extra behaviour such as lazy creation or
		/// checks could be attached.
		/// </summary>
		public virtual BooleanValueNode	AllowAuctions{
			get { return this._allowAuctions; }
			// Assigning here replaces the reference held by the field. Any code that kept the
			// previous node still points at that old instance, so it will not see values held in
			// the new node.
			protected set { this._allowAuctions = value; }
		}
		
		public virtual BooleanValueNode	AllowAuctionInfo{
			get { return this._allowAuctionInfo; }
			protected set { this._allowAuctionInfo = value; }
		}
		
		public virtual BooleanValueNode	HasEauctionOffer{
			get { return this._hasEauctionOffer; }
			protected set { this._hasEauctionOffer = value; }
		}
		
		/// <summary>
		/// IsEAuctionsResourceActive and the auction flags above are separate boolean nodes. None
		/// of these getters derives its value from another, so any combination, such as
		/// AllowAuctionInfo true while AllowAuctions is false, is stored as given.
		/// </summary>
		public virtual BooleanValueNode	IsEAuctionsResourceActive{
			get { return this._isEAuctionsResourceActive; }
			protected set { this._isEAuctionsResourceActive = value; }
		}
		
		public virtual BooleanValueNode	IsExportAllDocumentsAvailable{
			get { return this._isExportAllDocumentsAvailable; }
			protected set { this._isExportAllDocumentsAvailable = value; }
		}
		
		/// <summary>
		/// IsSendToELAKAvailable, IsViewDocumentsSentToELAKAvailable and SendingToELAKFinished are
		/// three independent nodes. Setting the finished flag does not change either availability
		/// flag, so code that wants them consistent has to set each one itself.
		/// </summary>
		public virtual BooleanValueNode	IsSendToELAKAvailable{
			get { return this._isSendToELAKAvailable; }
			protected set { this._isSendToELAKAvailable = value; }
		}
		
		public virtual BooleanValueNode	IsViewDocumentsSentToELAKAvailable{
			get { return this._isViewDocumentsSentToELAKAvailable; }
			protected set { this._isViewDocumentsSentToELAKAvailable = value; }
		}
		
		public virtual BooleanValueNode	SendingToELAKFinished{
			get { return this._sendingToELAKFinished; }
			protected set { this._sendingToELAKFinished = value; }
		}
		
		/// <summary>
		/// CompaniesToInviteStartIndex, CompaniesToInviteEndIndex and CompaniesToInvitePageNumber
		/// hold paging state as three unrelated Int32 nodes. Changing the page number here does not
		/// move the start or end index, and the accessors do not check that start is not greater
		/// than end.
		/// </summary>
		public virtual Int32ValueNode	CompaniesToInviteStartIndex{
			get { return this._companiesToInviteStartIndex; }
			protected set { this._companiesToInviteStartIndex = value; }
		}
		
		public virtual Int32ValueNode	CompaniesToInviteEndIndex{
			get { return this._companiesToInviteEndIndex; }
			protected set { this._companiesToInviteEndIndex = value; }
		}
		
		public virtual Int32ValueNode	CompaniesToInvitePageNumber{
			get { return this._companiesToInvitePageNumber; }
			protected set { this._companiesToInvitePageNumber = value; }
		}
		
		/// <summary>
		/// AvaiableTeams is a collection node. The setter swaps the whole collection node and does
		/// not merge items, so assigning a new node discards the reference to the earlier list of
		/// teams.
		/// </summary>
		public virtual ProcedureTeamModelValueNodeCollectionValueNode	AvaiableTeams{
			get { return this._avaiableTeams; }
			protected set { this._avaiableTeams = value; }
		}
		
		/// <summary>
		/// NewProcTeamId uses an Int64 node, unlike the Int32 index and page nodes in this class,
		/// so identifiers beyond the Int32 range fit without truncation.
		/// </summary>
		public virtual Int64ValueNode	NewProcTeamId{
			get { return this._newProcTeamId; }
			protected set { this._newProcTeamId = value; }
		}
		
		public virtual DocumentModelValueNodeCollectionValueNode	DocumentsList{
			get { return this._documentsList; }
			protected set { this._documentsList = value; }
		}
		
		public virtual LocationModelValueNodeCollectionValueNode	AdditionalLocationsList{
			get { return this._additionalLocationsList; }
			protected set { this._additionalLocationsList = value; }
		}
		
		public virtual StringValueNode	TaskApprovalModelKey{
			get { return this._taskApprovalModelKey; }
			protected set { this._taskApprovalModelKey = value; }
		}
		
		public virtual BooleanValueNode	HasEvaluationModel{
			get { return this._hasEvaluationModel; }
			protected set { this._hasEvaluationModel = value; }
		}
		
		/// <summary>
		/// Events and EventsWidgetSource further down have the same node type but separate backing
		/// fields. Filling one does not fill the other unless the same instance is assigned to
		/// both.
		/// </summary>
		public virtual BusinessEventModelValueNodeCollectionValueNode	Events{
			get { return this._events; }
			protected set { this._events = value; }
		}
		
		public virtual WallDetailsModelValueNode	CurrentDetails{
			get { return this._currentDetails; }
			protected set { this._currentDetails = value; }
		}
		
		/// <summary>
		/// WallFilters holds the available filters, and SelectedFilter below is a separate single
		/// node rather than an index into this collection. The setter does not check that the
		/// selected node is one of the collection's items.
		/// </summary>
		public virtual WallFiltersValueNodeCollection	WallFilters{
			get { return this._wallFilters; }
			protected set { this._wallFilters = value; }
		}
		
		public virtual WallFiltersValueNode	SelectedFilter{
			get { return this._selectedFilter; }
			protected set { this._selectedFilter = value; }
		}
		
		/// <summary>
		/// WallOrderFilters and SelectedOrderFilter follow the same pattern as the wall filters:
		/// one collection node and one independently stored selection with no membership check
		/// between them.
		/// </summary>
		public virtual WallOrderFiltersValueNodeCollection	WallOrderFilters{
			get { return this._wallOrderFilters; }
			protected set { this._wallOrderFilters = value; }
		}
		
		public virtual WallOrderFiltersValueNode	SelectedOrderFilter{
			get { return this._selectedOrderFilter; }
			protected set { this._selectedOrderFilter = value; }
		}
		
		public virtual BooleanValueNode	ShowTeamAlert{
			get { return this._showTeamAlert; }
			protected set { this._showTeamAlert = value; }
		}
		
		public virtual BooleanValueNode	UsingTeams{
			get { return this._usingTeams; }
			protected set { this._usingTeams = value; }
		}
		
		/// <summary>
		/// CompanyUserCodes is typed as a StringValueNodeCollection rather than one of the
		/// ...ValueNodeCollectionValueNode types used by the other lists. Code that walks it should
		/// use that collection's own API and not treat it like the other lists.
		/// </summary>
		public virtual StringValueNodeCollection	CompanyUserCodes{
			get { return this._companyUserCodes; }
			protected set { this._companyUserCodes = value; }
		}
		
		public virtual GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode	BUs{
			get { return this._bUs; }
			protected set { this._bUs = value; }
		}
		
		public virtual UsersGroupModelValueNodeCollectionValueNode	AvaiableUsersGroups{
			get { return this._avaiableUsersGroups; }
			protected set { this._avaiableUsersGroups = value; }
		}
		
		public virtual BooleanValueNode	CreateTeamAutomatically{
			get { return this._createTeamAutomatically; }
			protected set { this._createTeamAutomatically = value; }
		}
		
		/// <summary>
		/// Each disclaimer string is paired with a public flag: DisclaimerBiddersList with
		/// BiddersListIsPublic and DisclaimerBiddersProposalsList with
		/// BiddersProposalsListIsPublic. The pairs are stored separately, so a disclaimer can hold
		/// text whatever its flag says.
		/// </summary>
		public virtual StringValueNode	DisclaimerBiddersList{
			get { return this._disclaimerBiddersList; }
			protected set { this._disclaimerBiddersList = value; }
		}
		
		public virtual BooleanValueNode	BiddersListIsPublic{
			get { return this._biddersListIsPublic; }
			protected set { this._biddersListIsPublic = value; }
		}
		
		public virtual StringValueNode	DisclaimerBiddersProposalsList{
			get { return this._disclaimerBiddersProposalsList; }
			protected set { this._disclaimerBiddersProposalsList = value; }
		}
		
		public virtual BooleanValueNode	BiddersProposalsListIsPublic{
			get { return this._biddersProposalsListIsPublic; }
			protected set { this._biddersProposalsListIsPublic = value; }
		}
		
		/// <summary>
		/// FilterClarificationsUniqueIdentifier and FilterErrorsAndOmissionsUniqueIdentifier are
		/// plain string nodes. No format or emptiness check happens when they are set.
		/// </summary>
		public virtual StringValueNode	FilterClarificationsUniqueIdentifier{
			get { return this._filterClarificationsUniqueIdentifier; }
			protected set { this._filterClarificationsUniqueIdentifier = value; }
		}
		
		public virtual StringValueNode	FilterErrorsAndOmissionsUniqueIdentifier{
			get { return this._filterErrorsAndOmissionsUniqueIdentifier; }
			protected set { this._filterErrorsAndOmissionsUniqueIdentifier = value; }
		}
		
		public virtual StringValueNode	RequestReferenceToCopy{
			get { return this._requestReferenceToCopy; }
			protected set { this._requestReferenceToCopy = value; }
		}
		
		/// <summary>
		/// ReplyUIdBeingCreated is paired with HasReplyCreationFinished, and RequestUIdBeingCloned
		/// with HasRequestCloningFinished. Each identifier and its flag are separate nodes, so
		/// clearing the identifier does not reset the flag, and the reverse is also true.
		/// </summary>
		public virtual StringValueNode	ReplyUIdBeingCreated{
			get { return this._replyUIdBeingCreated; }
			protected set { this._replyUIdBeingCreated = value; }
		}
		
		public virtual BooleanValueNode	HasReplyCreationFinished{
			get { return this._hasReplyCreationFinished; }
			protected set { this._hasReplyCreationFinished = value; }
		}
		
		public virtual StringValueNode	RequestUIdBeingCloned{
			get { return this._requestUIdBeingCloned; }
			protected set { this._requestUIdBeingCloned = value; }
		}
		
		public virtual BooleanValueNode	HasRequestCloningFinished{
			get { return this._hasRequestCloningFinished; }
			protected set { this._hasRequestCloningFinished = value; }
		}
		
		public virtual StringValueNode	RequestProfileDocUniqueName{
			get { return this._requestProfileDocUniqueName; }
			protected set { this._requestProfileDocUniqueName = value; }
		}
		
		public virtual StringValueNode	ContractWidgetCurrentRequest{
			get { return this._contractWidgetCurrentRequest; }
			protected set { this._contractWidgetCurrentRequest = value; }
		}
		
		/// <summary>
		/// The contract widget keeps its current request, its request list, two contract
		/// collections, a search string and an action flag in separate nodes. None of them is
		/// computed from the others when read.
		/// </summary>
		public virtual ProcedureRequestModelValueNodeCollectionValueNode	ContractWidgetRequests{
			get { return this._contractWidgetRequests; }
			protected set { this._contractWidgetRequests = value; }
		}
		
		public virtual ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode	ContractWidgetContracts{
			get { return this._contractWidgetContracts; }
			protected set { this._contractWidgetContracts = value; }
		}
		
		/// <summary>
		/// ContractWidgetContractsGrid has the same type as ContractWidgetContracts but its own
		/// field. Filtering or paging one collection leaves the other as it was unless both are
		/// set.
		/// </summary>
		public virtual ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode	ContractWidgetContractsGrid{
			get { return this._contractWidgetContractsGrid; }
			protected set { this._contractWidgetContractsGrid = value; }
		}
		
		public virtual StringValueNode	ContractWidgetSearchCriteria{
			get { return this._contractWidgetSearchCriteria; }
			protected set { this._contractWidgetSearchCriteria = value; }
		}
		
		public virtual BooleanValueNode	IsCreateContractActionAvailable{
			get { return this._isCreateContractActionAvailable; }
			protected set { this._isCreateContractActionAvailable = value; }
		}
		
		/// <summary>
		/// ComparativeMapWidgetComparativeGrid and ComparativeMapWidgetSearchCriteria are stored
		/// independently. Setting the search string does not re-run or filter the grid.
		/// </summary>
		public virtual GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode	ComparativeMapWidgetComparativeGrid{
			get { return this._comparativeMapWidgetComparativeGrid; }
			protected set { this._comparativeMapWidgetComparativeGrid = value; }
		}
		
		public virtual StringValueNode	ComparativeMapWidgetSearchCriteria{
			get { return this._comparativeMapWidgetSearchCriteria; }
			protected set { this._comparativeMapWidgetSearchCriteria = value; }
		}
		
		public virtual BooleanValueNode	IsOpeningPhase{
			get { return this._isOpeningPhase; }
			protected set { this._isOpeningPhase = value; }
		}
		
		public virtual BooleanValueNode	IsAutomaticallyOpen{
			get { return this._isAutomaticallyOpen; }
			protected set { this._isAutomaticallyOpen = value; }
		}
		
		public virtual BooleanValueNode	IsExternalProposal{
			get { return this._isExternalProposal; }
			protected set { this._isExternalProposal = value; }
		}
		
		public virtual BooleanValueNode	IsFenlalioConnect{
			get { return this._isFenlalioConnect; }
			protected set { this._isFenlalioConnect = value; }
		}
		
		/// <summary>
		/// CurrentHorizontalTimeline is a single model node, and IsFullTimelineAvailable is a
		/// separate flag. Reading the flag says nothing about whether the timeline node has been
		/// assigned.
		/// </summary>
		public virtual HorizontalTimelineModelValueNode	CurrentHorizontalTimeline{
			get { return this._currentHorizontalTimeline; }
			protected set { this._currentHorizontalTimeline = value; }
		}
		
		public virtual BooleanValueNode	IsFullTimelineAvailable{
			get { return this._isFullTimelineAvailable; }
			protected set { this._isFullTimelineAvailable = value; }
		}
		
		public virtual GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode	EvaluationSheetList{
			get { return this._evaluationSheetList; }
			protected set { this._evaluationSheetList = value; }
		}
		
		/// <summary>
		/// EvaluationSheetGridList shares its type with EvaluationSheetList but uses a different
		/// field. EvaluationSheetListOrderBy below is only a string node, and these accessors apply
		/// no sorting to either list.
		/// </summary>
		public virtual GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode	EvaluationSheetGridList{
			get { return this._evaluationSheetGridList; }
			protected set { this._evaluationSheetGridList = value; }
		}
		
		public virtual StringValueNode	EvaluationSheetListOrderBy{
			get { return this._evaluationSheetListOrderBy; }
			protected set { this._evaluationSheetListOrderBy = value; }
		}
		
		public virtual BubbleChartModelValueNode	BubbleChartItems{
			get { return this._bubbleChartItems; }
			protected set { this._bubbleChartItems = value; }
		}
		
		/// <summary>
		/// BubbleChartShowTotal is kept apart from BubbleChartItems, so switching it on does not
		/// compute or add a total to the chart node.
		/// </summary>
		public virtual BooleanValueNode	BubbleChartShowTotal{
			get { return this._bubbleChartShowTotal; }
			protected set { this._bubbleChartShowTotal = value; }
		}
		
		public virtual BooleanValueNode	HideCompanyNamesOnRepliesList{
			get { return this._hideCompanyNamesOnRepliesList; }
			protected set { this._hideCompanyNamesOnRepliesList = value; }
		}
		
		public virtual BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode	RepliesList{
			get { return this._repliesList; }
			protected set { this._repliesList = value; }
		}
		
		/// <summary>
		/// RepliesGridList, RepliesList and RepliesListOrderBy repeat the evaluation-sheet
		/// arrangement. There are two independent lists of one type plus an order string that
		/// nothing here applies.
		/// </summary>
		public virtual BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode	RepliesGridList{
			get { return this._repliesGridList; }
			protected set { this._repliesGridList = value; }
		}
		
		public virtual StringValueNode	RepliesListOrderBy{
			get { return this._repliesListOrderBy; }
			protected set { this._repliesListOrderBy = value; }
		}
		
		public virtual ProcedureInboxModelValueNode	CurrentInbox{
			get { return this._currentInbox; }
			protected set { this._currentInbox = value; }
		}
		
		/// <summary>
		/// DueDateForReceivingReplies and NextOpeningDateTime are separate DateTime nodes. The
		/// accessors do not compare them or enforce any order between the two dates.
		/// </summary>
		public virtual DateTimeValueNode	DueDateForReceivingReplies{
			get { return this._dueDateForReceivingReplies; }
			protected set { this._dueDateForReceivingReplies = value; }
		}
		
		public virtual DateTimeValueNode	NextOpeningDateTime{
			get { return this._nextOpeningDateTime; }
			protected set { this._nextOpeningDateTime = value; }
		}
		
		/// <summary>
		/// IsOpened and IsOpening further down are distinct flags with no link between them, so
		/// both can be true at the same time unless the code that sets them prevents it.
		/// </summary>
		public virtual BooleanValueNode	IsOpened{
			get { return this._isOpened; }
			protected set { this._isOpened = value; }
		}
		
		/// <summary>
		/// BiddersListIsPublished and BiddersRepliesListIsPublished are stored apart from the
		/// IsPublic flags above. Publishing and public visibility are therefore tracked by
		/// different nodes.
		/// </summary>
		public virtual BooleanValueNode	BiddersListIsPublished{
			get { return this._biddersListIsPublished; }
			protected set { this._biddersListIsPublished = value; }
		}
		
		public virtual BooleanValueNode	BiddersRepliesListIsPublished{
			get { return this._biddersRepliesListIsPublished; }
			protected set { this._biddersRepliesListIsPublished = value; }
		}
		
		public virtual BooleanValueNode	IsOpening{
			get { return this._isOpening; }
			protected set { this._isOpening = value; }
		}
		
		public virtual BooleanValueNode	IsPrivateProcedure{
			get { return this._isPrivateProcedure; }
			protected set { this._isPrivateProcedure = value; }
		}
		
		public virtual BooleanValueNode	ShowExternalRepliesImagesCol{
			get { return this._showExternalRepliesImagesCol; }
			protected set { this._showExternalRepliesImagesCol = value; }
		}
		
		public virtual BooleanValueNode	IsGridActionsAvailable{
			get { return this._isGridActionsAvailable; }
			protected set { this._isGridActionsAvailable = value; }
		}
		
		public virtual StringValueNode	SupplierBusinessCardName{
			get { return this._supplierBusinessCardName; }
			protected set { this._supplierBusinessCardName = value; }
		}
		
		public virtual BooleanValueNode	IsFinishProcedureDraftPhaseAvailable{
			get { return this._isFinishProcedureDraftPhaseAvailable; }
			protected set { this._isFinishProcedureDraftPhaseAvailable = value; }
		}
		
		public virtual BooleanValueNode	IsFinishRequestAvailable{
			get { return this._isFinishRequestAvailable; }
			protected set { this._isFinishRequestAvailable = value; }
		}
		
		public virtual BooleanValueNode	PublishInterestedListAvailable{
			get { return this._publishInterestedListAvailable; }
			protected set { this._publishInterestedListAvailable = value; }
		}
		
		public virtual ProcedureInterestedListToPublishModelValueNode	CurrentInterestedListToPublish{
			get { return this._currentInterestedListToPublish; }
			protected set { this._currentInterestedListToPublish = value; }
		}
		
		/// <summary>
		/// CurrentInterestedListToPublishItems, InterestedListToPublishItems2Save,
		/// SuppliersInterestedInReplyingList and SuppliersInterestedInReplyingListAll share one
		/// collection type through four separate fields. Each can hold a different selection of the
		/// same kind of item.
		/// </summary>
		public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode	CurrentInterestedListToPublishItems{
			get { return this._currentInterestedListToPublishItems; }
			protected set { this._currentInterestedListToPublishItems = value; }
		}
		
		public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode	InterestedListToPublishItems2Save{
			get { return this._interestedListToPublishItems2Save; }
			protected set { this._interestedListToPublishItems2Save = value; }
		}
		
		public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode	SuppliersInterestedInReplyingList{
			get { return this._suppliersInterestedInReplyingList; }
			protected set { this._suppliersInterestedInReplyingList = value; }
		}
		
		public virtual GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode	SuppliersInterestedInReplyingListAll{
			get { return this._suppliersInterestedInReplyingListAll; }
			protected set { this._suppliersInterestedInReplyingListAll = value; }
		}
		
		/// <summary>
		/// InterestedListToPublishStartIdx, EndIdx and PageNumber repeat the invite-list paging
		/// arrangement. The three Int32 nodes are independent, and none is recalculated when
		/// another changes.
		/// </summary>
		public virtual Int32ValueNode	InterestedListToPublishStartIdx{
			get { return this._interestedListToPublishStartIdx; }
			protected set { this._interestedListToPublishStartIdx = value; }
		}
		
		public virtual Int32ValueNode	InterestedListToPublishEndIdx{
			get { return this._interestedListToPublishEndIdx; }
			protected set { this._interestedListToPublishEndIdx = value; }
		}
		
		public virtual Int32ValueNode	InterestedListToPublishPageNumber{
			get { return this._interestedListToPublishPageNumber; }
			protected set { this._interestedListToPublishPageNumber = value; }
		}
		
		public virtual BooleanValueNode	InRequestEdition{
			get { return this._inRequestEdition; }
			protected set { this._inRequestEdition = value; }
		}
		
		public virtual BooleanValueNode	IsCanceledRequest{
			get { return this._isCanceledRequest; }
			protected set { this._isCanceledRequest = value; }
		}
		
		public virtual BooleanValueNode	IsNegotiationRequest{
			get { return this._isNegotiationRequest; }
			protected set { this._isNegotiationRequest = value; }
		}
		
		public virtual BooleanValueNode	IsEAuctionRequest{
			get { return this._isEAuctionRequest; }
			protected set { this._isEAuctionRequest = value; }
		}
		
		public virtual BooleanValueNode	IsWaitingForReplies{
			get { return this._isWaitingForReplies; }
			protected set { this._isWaitingForReplies = value; }
		}
		
		/// <summary>
		/// CurrentSelectedRound below is an Int32 node that is not checked against the number of
		/// items in NegotiationRoundsList. An out-of-range round number is stored as given.
		/// </summary>
		public virtual SelectOptionModelModelValueNodeCollectionValueNode	NegotiationRoundsList{
			get { return this._negotiationRoundsList; }
			protected set { this._negotiationRoundsList = value; }
		}
		
		public virtual Int32ValueNode	CurrentSelectedRound{
			get { return this._currentSelectedRound; }
			protected set { this._currentSelectedRound = value; }
		}
		
		/// <summary>
		/// NegotiationRoundLastUniqueIdentifier is held as text next to the numeric
		/// CurrentSelectedRound. The two are not kept in step by these accessors.
		/// </summary>
		public virtual StringValueNode	NegotiationRoundLastUniqueIdentifier{
			get { return this._negotiationRoundLastUniqueIdentifier; }
			protected set { this._negotiationRoundLastUniqueIdentifier = value; }
		}
		
		public virtual StringValueNode	CountDownDateHelpText{
			get { return this._countDownDateHelpText; }
			protected set { this._countDownDateHelpText = value; }
		}
		
		/// <summary>
		/// CountDownDateDefinedInPPI and IsNoRepliesCountDownLabelHidden are flags stored apart
		/// from CountDownDateHelpText, so hiding the label does not clear the help text.
		/// </summary>
		public virtual BooleanValueNode	CountDownDateDefinedInPPI{
			get { return this._countDownDateDefinedInPPI; }
			protected set { this._countDownDateDefinedInPPI = value; }
		}
		
		public virtual BooleanValueNode	IsNoRepliesCountDownLabelHidden{
			get { return this._isNoRepliesCountDownLabelHidden; }
			protected set { this._isNoRepliesCountDownLabelHidden = value; }
		}
		
		public virtual StringValueNode	PhasesModalTitle{
			get { return this._phasesModalTitle; }
			protected set { this._phasesModalTitle = value; }
		}
		
		/// <summary>
		/// AssessmentState uses its own value node type instead of a boolean, so it can represent
		/// more than two states. The setter accepts any node of that type.
		/// </summary>
		public virtual OpeningPhaseAssessmentStateValueNode	AssessmentState{
			get { return this._assessmentState; }
			protected set { this._assessmentState = value; }
		}
		
		public virtual BooleanValueNode	AllowReplies{
			get { return this._allowReplies; }
			protected set { this._allowReplies = value; }
		}
		
		public virtual BooleanValueNode	IsAwarded{
			get { return this._isAwarded; }
			protected set { this._isAwarded = value; }
		}
		
		/// <summary>
		/// EventsWidgetSource is a second node of the same type as Events, with its own field.
		/// </summary>
		public virtual BusinessEventModelValueNodeCollectionValueNode	EventsWidgetSource{
			get { return this._eventsWidgetSource; }
			protected set { this._eventsWidgetSource = value; }
		}
		
		/// <summary>
		/// SuppliersInterestedSource and BuyerMessagesWidgetSource are collection nodes that each
		/// widget reads directly. Their getters run no query, and they only return what was last
		/// assigned.
		/// </summary>
		public virtual GetRequestInterestedSuppliersQueryResultSetModelValueNodeCollectionValueNode	SuppliersInterestedSource{
			get { return this._suppliersInterestedSource; }
			protected set { this._suppliersInterestedSource = value; }
		}
		
		public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode	BuyerMessagesWidgetSource{
			get { return this._buyerMessagesWidgetSource; }
			protected set { this._buyerMessagesWidgetSource = value; }
		}
		
		public virtual BooleanValueNode	HasAsynchronousDocuments{
			get { return this._hasAsynchronousDocuments; }
			protected set { this._hasAsynchronousDocuments = value; }
		}
		
		public virtual BooleanValueNode	HasAssessmentInProcedureInbox{
			get { return this._hasAssessmentInProcedureInbox; }
			protected set { this._hasAssessmentInProcedureInbox = value; }
		}
		
		public virtual BooleanValueNode	IsDPSMode{
			get { return this._isDPSMode; }
			protected set { this._isDPSMode = value; }
		}
		
		public virtual BooleanValueNode	ShowConfirmDialogBeforeAcquisitionStart{
			get { return this._showConfirmDialogBeforeAcquisitionStart; }
			protected set { this._showConfirmDialogBeforeAcquisitionStart = value; }
		}
		
		public virtual BooleanValueNode	HasOpenProtocol{
			get { return this._hasOpenProtocol; }
			protected set { this._hasOpenProtocol = value; }
		}
		
		/// <summary>
		/// IsRequestSimple, IsCreateAmendmentSimpleActionAvailable and CanAwardSimpleTender are
		/// independent flags, so an action flag can be true even when IsRequestSimple is false.
		/// </summary>
		public virtual BooleanValueNode	IsRequestSimple{
			get { return this._isRequestSimple; }
			protected set { this._isRequestSimple = value; }
		}
		
		public virtual BooleanValueNode	IsCreateAmendmentSimpleActionAvailable{
			get { return this._isCreateAmendmentSimpleActionAvailable; }
			protected set { this._isCreateAmendmentSimpleActionAvailable = value; }
		}
		
		public virtual BooleanValueNode	CanAwardSimpleTender{
			get { return this._canAwardSimpleTender; }
			protected set { this._canAwardSimpleTender = value; }
		}
		
		/// <summary>
		/// AwardReplyIdentifier is a string node that is not checked against the identifiers in
		/// RepliesList or RepliesGridList.
		/// </summary>
		public virtual StringValueNode	AwardReplyIdentifier{
			get { return this._awardReplyIdentifier; }
			protected set { this._awardReplyIdentifier = value; }
		}
		
		/// <summary>
		/// DecimalPlacesSimpleTender is an Int32 node with no range check here. A negative or very
		/// large count is stored unchanged, and any rounding has to deal with it.
		/// </summary>
		public virtual Int32ValueNode	DecimalPlacesSimpleTender{
			get { return this._decimalPlacesSimpleTender; }
			protected set { this._decimalPlacesSimpleTender = value; }
		}
		
		public virtual BooleanValueNode	IsPublishRepliesListAvailable{
			get { return this._isPublishRepliesListAvailable; }
			protected set { this._isPublishRepliesListAvailable = value; }
		}

		/// <summary>
		/// EnableStateAndReason puts its opening brace on its own line but otherwise has the same
		/// public virtual getter and protected setter as every member above. Callers and subclasses
		/// use it the same way.
		/// </summary>
		public virtual BooleanValueNode EnableStateAndReason
		{
			get { return this._enableStateAndReason; }
			protected set { this._enableStateAndReason = value; }
		}

		/// <summary>
		/// ListCanBePublic is stored separately from BiddersListIsPublic and
		/// BiddersProposalsListIsPublic. Setting it does not change either of those flags.
		/// </summary>
		public virtual BooleanValueNode ListCanBePublic
		{
			get { return this._listCanBePublic; }
			protected set { this._listCanBePublic = value; }
		}
    }
}
