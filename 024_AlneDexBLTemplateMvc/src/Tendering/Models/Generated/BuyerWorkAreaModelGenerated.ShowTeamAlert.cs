/*
 * Holds the state of the buyer work area MVC model as tree value nodes, each exposed as a public
 * virtual property with a protected setter over an underscore field of the same name. No accessor
 * computes, checks or creates anything: a getter returns the stored node object, and a setter
 * replaces that reference. The nodes therefore act as shared state that derived classes fill in
 * and callers read. Flags use BooleanValueNode, texts StringValueNode, counters and indexes
 * Int32ValueNode, dates DateTimeValueNode, and lists use typed collection nodes from other model
 * namespaces. Because the class is abstract and partial and every property is virtual, derived
 * classes can override either accessor.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib;
    
    
    /// <summary>
    ///BuyerWorkAreaModel MVC model generated class - Pay attention that the generated code is overwritten on each execution. Change the model in its original class.
    /// </summary> 
    public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Getter and setter do nothing beyond reading and writing _showTeamAlert. Nothing here
        /// creates the node, so callers rely on it having been assigned before the first read. This
        /// holds for every property in this class.
        /// </summary>
        public virtual BooleanValueNode ShowTeamAlert
        {
            get
            {
                // A derived class that overrides this getter changes what callers see, but code
                // that reads _showTeamAlert directly still gets the stored node. Overrides and
                // direct field access can therefore disagree.
                return this._showTeamAlert;
            }
            // The protected setter limits replacement of the node to this class and its
            // subclasses. Assigning swaps the reference, so any caller that kept the previous node
            // keeps reading that old object, not the new one.
            protected set
            {
                this._showTeamAlert = value;
            }
        }
        
        /// <summary>
        /// UsingTeams is stored apart from ShowTeamAlert and CreateTeamAutomatically. No accessor
        /// here derives one flag from another, so keeping the three consistent is left to whichever
        /// code assigns them.
        /// </summary>
        public virtual BooleanValueNode UsingTeams
        {
            get
            {
                return this._usingTeams;
            }
            protected set
            {
                this._usingTeams = value;
            }
        }
        
        /// <summary>
        /// This is a collection of string nodes, not a single string. Setting it replaces the whole
        /// collection reference at once rather than adding or removing entries.
        /// </summary>
        public virtual StringValueNodeCollection CompanyUserCodes
        {
            get
            {
                return this._companyUserCodes;
            }
            protected set
            {
                this._companyUserCodes = value;
            }
        }
        
        /// <summary>
        /// Holds a typed collection node from the Businessunits models namespace. The protected
        /// setter only controls which object is stored. It does not limit what a caller does with
        /// the object once the getter has returned it.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs
        {
            get
            {
                return this._bUs;
            }
            protected set
            {
                this._bUs = value;
            }
        }
        
        /// <summary>
        /// The spelling AvaiableUsersGroups is part of the public member name. Any rename must
        /// change every view or caller that binds to this name.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvaiableUsersGroups
        {
            get
            {
                return this._avaiableUsersGroups;
            }
            protected set
            {
                this._avaiableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// A plain flag node with no link to UsersGroups or BUs in this code. Whether a team is
        /// actually created automatically depends on code that reads this value.
        /// </summary>
        public virtual BooleanValueNode CreateTeamAutomatically
        {
            get
            {
                return this._createTeamAutomatically;
            }
            protected set
            {
                this._createTeamAutomatically = value;
            }
        }
        
        /// <summary>
        /// The disclaimer text and its matching visibility flag, BiddersListIsPublic, are two
        /// separate nodes. Setting one never updates the other.
        /// </summary>
        public virtual StringValueNode DisclaimerBiddersList
        {
            get
            {
                return this._disclaimerBiddersList;
            }
            protected set
            {
                this._disclaimerBiddersList = value;
            }
        }
        
        /// <summary>
        /// BiddersListIsPublic is separate from BiddersListIsPublished and ListCanBePublic further
        /// down. No accessor here ties the three together.
        /// </summary>
        public virtual BooleanValueNode BiddersListIsPublic
        {
            get
            {
                return this._biddersListIsPublic;
            }
            protected set
            {
                this._biddersListIsPublic = value;
            }
        }
        
        /// <summary>
        /// This mirrors the bidders-list disclaimer pair, but for the proposals list. The text node
        /// and BiddersProposalsListIsPublic are stored and replaced independently.
        /// </summary>
        public virtual StringValueNode DisclaimerBiddersProposalsList
        {
            get
            {
                return this._disclaimerBiddersProposalsList;
            }
            protected set
            {
                this._disclaimerBiddersProposalsList = value;
            }
        }
        
        /// <summary>
        /// BiddersProposalsListIsPublic is independent of BiddersRepliesListIsPublished. Any rule
        /// that links them lives outside these accessors.
        /// </summary>
        public virtual BooleanValueNode BiddersProposalsListIsPublic
        {
            get
            {
                return this._biddersProposalsListIsPublic;
            }
            protected set
            {
                this._biddersProposalsListIsPublic = value;
            }
        }
        
        /// <summary>
        /// This identifier string is returned unchanged. Nothing here checks that it is non-empty
        /// or that it refers to an existing record.
        /// </summary>
        public virtual StringValueNode FilterClarificationsUniqueIdentifier
        {
            get
            {
                return this._filterClarificationsUniqueIdentifier;
            }
            protected set
            {
                this._filterClarificationsUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// It works like FilterClarificationsUniqueIdentifier but is kept in its own node, so the
        /// two filters can hold different identifiers at the same time.
        /// </summary>
        public virtual StringValueNode FilterErrorsAndOmissionsUniqueIdentifier
        {
            get
            {
                return this._filterErrorsAndOmissionsUniqueIdentifier;
            }
            protected set
            {
                this._filterErrorsAndOmissionsUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The reference string is stored as given. Nothing here checks its format or that the
        /// request it names exists.
        /// </summary>
        public virtual StringValueNode RequestReferenceToCopy
        {
            get
            {
                return this._requestReferenceToCopy;
            }
            protected set
            {
                this._requestReferenceToCopy = value;
            }
        }
        
        /// <summary>
        /// ReplyUIdBeingCreated and HasReplyCreationFinished form a pair kept in two nodes.
        /// Resetting one does not reset the other, so code that starts a new creation must update
        /// both.
        /// </summary>
        public virtual StringValueNode ReplyUIdBeingCreated
        {
            get
            {
                return this._replyUIdBeingCreated;
            }
            protected set
            {
                this._replyUIdBeingCreated = value;
            }
        }
        
        /// <summary>
        /// This flag is stored apart from ReplyUIdBeingCreated. A true value here says nothing
        /// about which identifier finished unless the caller also reads that node.
        /// </summary>
        public virtual BooleanValueNode HasReplyCreationFinished
        {
            get
            {
                return this._hasReplyCreationFinished;
            }
            protected set
            {
                this._hasReplyCreationFinished = value;
            }
        }
        
        /// <summary>
        /// This has the same paired layout as the reply-creation nodes, but for request cloning.
        /// The identifier and HasRequestCloningFinished are assigned separately.
        /// </summary>
        public virtual StringValueNode RequestUIdBeingCloned
        {
            get
            {
                return this._requestUIdBeingCloned;
            }
            protected set
            {
                this._requestUIdBeingCloned = value;
            }
        }
        
        /// <summary>
        /// This completion flag belongs with RequestUIdBeingCloned. The two are replaced
        /// independently through their own protected setters.
        /// </summary>
        public virtual BooleanValueNode HasRequestCloningFinished
        {
            get
            {
                return this._hasRequestCloningFinished;
            }
            protected set
            {
                this._hasRequestCloningFinished = value;
            }
        }
        
        /// <summary>
        /// A string node holding a document name. It is returned as stored, with no lookup or
        /// validation.
        /// </summary>
        public virtual StringValueNode RequestProfileDocUniqueName
        {
            get
            {
                return this._requestProfileDocUniqueName;
            }
            protected set
            {
                this._requestProfileDocUniqueName = value;
            }
        }
        
        /// <summary>
        /// A single string naming the current request of the contract widget. Nothing here checks
        /// that it matches an entry in ContractWidgetRequests.
        /// </summary>
        public virtual StringValueNode ContractWidgetCurrentRequest
        {
            get
            {
                return this._contractWidgetCurrentRequest;
            }
            protected set
            {
                this._contractWidgetCurrentRequest = value;
            }
        }
        
        /// <summary>
        /// A collection of procedure request models. Its contents are not tied to
        /// ContractWidgetCurrentRequest by any code in this class.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNodeCollectionValueNode ContractWidgetRequests
        {
            get
            {
                return this._contractWidgetRequests;
            }
            protected set
            {
                this._contractWidgetRequests = value;
            }
        }
        
        /// <summary>
        /// ContractWidgetContracts and ContractWidgetContractsGrid share one collection type but
        /// are kept in two fields. If the same node object is assigned to both, a change made
        /// through either property is seen through the other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode ContractWidgetContracts
        {
            get
            {
                return this._contractWidgetContracts;
            }
            protected set
            {
                this._contractWidgetContracts = value;
            }
        }
        
        /// <summary>
        /// This is the grid-side twin of ContractWidgetContracts. The two fields are never
        /// synchronised here, so filling one does not fill the other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode ContractWidgetContractsGrid
        {
            get
            {
                return this._contractWidgetContractsGrid;
            }
            protected set
            {
                this._contractWidgetContractsGrid = value;
            }
        }
        
        /// <summary>
        /// A flag for the create-contract action. Nothing here computes it from IsAwarded or any
        /// other state.
        /// </summary>
        public virtual BooleanValueNode IsCreateContractActionAvailable
        {
            get
            {
                return this._isCreateContractActionAvailable;
            }
            protected set
            {
                this._isCreateContractActionAvailable = value;
            }
        }
        
        /// <summary>
        /// Holds a typed collection node of comparative analysis rows. It is exposed as-is for the
        /// comparative map widget.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode ComparativeMapWidgetComparativeGrid
        {
            get
            {
                return this._comparativeMapWidgetComparativeGrid;
            }
            protected set
            {
                this._comparativeMapWidgetComparativeGrid = value;
            }
        }
        
        /// <summary>
        /// IsOpeningPhase, IsAutomaticallyOpen, IsOpening and IsOpened are four separate flags. No
        /// accessor enforces that they are mutually exclusive or ordered.
        /// </summary>
        public virtual BooleanValueNode IsOpeningPhase
        {
            get
            {
                return this._isOpeningPhase;
            }
            protected set
            {
                this._isOpeningPhase = value;
            }
        }
        
        /// <summary>
        /// This flag is stored independently of NextOpeningDateTime. Nothing here derives it from
        /// that date.
        /// </summary>
        public virtual BooleanValueNode IsAutomaticallyOpen
        {
            get
            {
                return this._isAutomaticallyOpen;
            }
            protected set
            {
                this._isAutomaticallyOpen = value;
            }
        }
        
        /// <summary>
        /// IsExternalProposal and ShowExternalRepliesImagesCol are unrelated nodes as far as this
        /// code goes. Each one is set on its own.
        /// </summary>
        public virtual BooleanValueNode IsExternalProposal
        {
            get
            {
                return this._isExternalProposal;
            }
            protected set
            {
                this._isExternalProposal = value;
            }
        }
        
        /// <summary>
        /// A plain flag node. Its name is used exactly as declared.
        /// </summary>
        public virtual BooleanValueNode IsFenlalioConnect
        {
            get
            {
                return this._isFenlalioConnect;
            }
            protected set
            {
                this._isFenlalioConnect = value;
            }
        }
        
        /// <summary>
        /// A single timeline model node, not a collection. Replacing it swaps the whole timeline
        /// object.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineModelValueNode CurrentHorizontalTimeline
        {
            get
            {
                return this._currentHorizontalTimeline;
            }
            protected set
            {
                this._currentHorizontalTimeline = value;
            }
        }
        
        /// <summary>
        /// This flag is independent of CurrentHorizontalTimeline. It stays as set even when no
        /// timeline node has been assigned.
        /// </summary>
        public virtual BooleanValueNode IsFullTimelineAvailable
        {
            get
            {
                return this._isFullTimelineAvailable;
            }
            protected set
            {
                this._isFullTimelineAvailable = value;
            }
        }
        
        /// <summary>
        /// Holds a typed collection node of evaluation sheet rows. The getter returns it without
        /// copying.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode EvaluationSheetGridList
        {
            get
            {
                return this._evaluationSheetGridList;
            }
            protected set
            {
                this._evaluationSheetGridList = value;
            }
        }
        
        /// <summary>
        /// BubbleChartItems, BubbleChartShowTotal and BubbleChartIncludeModelKey all relate to the
        /// bubble chart. They are stored as three independent nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BubbleChartModelValueNode BubbleChartItems
        {
            get
            {
                return this._bubbleChartItems;
            }
            protected set
            {
                this._bubbleChartItems = value;
            }
        }
        
        /// <summary>
        /// A flag that sits beside BubbleChartItems. Setting it has no effect on the chart node
        /// held there.
        /// </summary>
        public virtual BooleanValueNode BubbleChartShowTotal
        {
            get
            {
                return this._bubbleChartShowTotal;
            }
            protected set
            {
                this._bubbleChartShowTotal = value;
            }
        }
        
        /// <summary>
        /// This flag is not applied to RepliesList or RepliesGridList by any code here. It is only
        /// stored.
        /// </summary>
        public virtual BooleanValueNode HideCompanyNamesOnRepliesList
        {
            get
            {
                return this._hideCompanyNamesOnRepliesList;
            }
            protected set
            {
                this._hideCompanyNamesOnRepliesList = value;
            }
        }
        
        /// <summary>
        /// RepliesList and RepliesGridList share one collection type, but each has its own field.
        /// Assigning one node object to both makes them alias each other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode RepliesList
        {
            get
            {
                return this._repliesList;
            }
            protected set
            {
                this._repliesList = value;
            }
        }
        
        /// <summary>
        /// This is the grid-side twin of RepliesList. Nothing here copies entries between the two.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode RepliesGridList
        {
            get
            {
                return this._repliesGridList;
            }
            protected set
            {
                this._repliesGridList = value;
            }
        }
        
        /// <summary>
        /// The ordering string is kept as given. Nothing in this class checks that it names a valid
        /// sort field or applies it to RepliesList.
        /// </summary>
        public virtual StringValueNode RepliesListOrderBy
        {
            get
            {
                return this._repliesListOrderBy;
            }
            protected set
            {
                this._repliesListOrderBy = value;
            }
        }
        
        /// <summary>
        /// A single inbox model node. HasAssessmentInProcedureInbox, further down, is a separate
        /// flag and is not computed from this node here.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInboxModelValueNode CurrentInbox
        {
            get
            {
                return this._currentInbox;
            }
            protected set
            {
                this._currentInbox = value;
            }
        }
        
        /// <summary>
        /// DueDateForReceivingReplies, NextOpeningDateTime and
        /// DueDateForReceivingClarificationsErrorsAndOmissions are separate DateTimeValueNode
        /// instances. Nothing here enforces any order between them.
        /// </summary>
        public virtual DateTimeValueNode DueDateForReceivingReplies
        {
            get
            {
                return this._dueDateForReceivingReplies;
            }
            protected set
            {
                this._dueDateForReceivingReplies = value;
            }
        }
        
        /// <summary>
        /// Nothing in this class converts this date according to IsUTC. Both values are stored as
        /// assigned.
        /// </summary>
        public virtual DateTimeValueNode NextOpeningDateTime
        {
            get
            {
                return this._nextOpeningDateTime;
            }
            protected set
            {
                this._nextOpeningDateTime = value;
            }
        }
        
        /// <summary>
        /// IsOpened is separate from IsOpening and IsOpeningPhase. A caller can set all three to
        /// true at once, because nothing here prevents it.
        /// </summary>
        public virtual BooleanValueNode IsOpened
        {
            get
            {
                return this._isOpened;
            }
            protected set
            {
                this._isOpened = value;
            }
        }
        
        /// <summary>
        /// This published flag is distinct from BiddersListIsPublic, which keeps its own node and
        /// value.
        /// </summary>
        public virtual BooleanValueNode BiddersListIsPublished
        {
            get
            {
                return this._biddersListIsPublished;
            }
            protected set
            {
                this._biddersListIsPublished = value;
            }
        }
        
        /// <summary>
        /// This is the replies counterpart of BiddersListIsPublished. It is separate from
        /// BiddersProposalsListIsPublic and from IsPublishRepliesListAvailable.
        /// </summary>
        public virtual BooleanValueNode BiddersRepliesListIsPublished
        {
            get
            {
                return this._biddersRepliesListIsPublished;
            }
            protected set
            {
                this._biddersRepliesListIsPublished = value;
            }
        }
        
        /// <summary>
        /// IsOpening is stored apart from the other opening flags. No transition logic exists in
        /// these accessors.
        /// </summary>
        public virtual BooleanValueNode IsOpening
        {
            get
            {
                return this._isOpening;
            }
            protected set
            {
                this._isOpening = value;
            }
        }
        
        /// <summary>
        /// A plain flag node. SendMessageRecipientsGroupPublic is not derived from it here.
        /// </summary>
        public virtual BooleanValueNode IsPrivateProcedure
        {
            get
            {
                return this._isPrivateProcedure;
            }
            protected set
            {
                this._isPrivateProcedure = value;
            }
        }
        
        /// <summary>
        /// A display flag that is kept independent of IsExternalProposal.
        /// </summary>
        public virtual BooleanValueNode ShowExternalRepliesImagesCol
        {
            get
            {
                return this._showExternalRepliesImagesCol;
            }
            protected set
            {
                this._showExternalRepliesImagesCol = value;
            }
        }
        
        /// <summary>
        /// A flag for grid actions. It is not linked to RepliesGridList or
        /// ContractWidgetContractsGrid in this code.
        /// </summary>
        public virtual BooleanValueNode IsGridActionsAvailable
        {
            get
            {
                return this._isGridActionsAvailable;
            }
            protected set
            {
                this._isGridActionsAvailable = value;
            }
        }
        
        /// <summary>
        /// This display string is returned as stored, and empty or null content is passed straight
        /// through.
        /// </summary>
        public virtual StringValueNode SupplierBusinessCardName
        {
            get
            {
                return this._supplierBusinessCardName;
            }
            protected set
            {
                this._supplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// IsFinishProcedureDraftPhaseAvailable and IsFinishRequestAvailable are separate
        /// availability flags. Each one is set without reference to the other.
        /// </summary>
        public virtual BooleanValueNode IsFinishProcedureDraftPhaseAvailable
        {
            get
            {
                return this._isFinishProcedureDraftPhaseAvailable;
            }
            protected set
            {
                this._isFinishProcedureDraftPhaseAvailable = value;
            }
        }
        
        public virtual BooleanValueNode IsFinishRequestAvailable
        {
            get
            {
                return this._isFinishRequestAvailable;
            }
            protected set
            {
                this._isFinishRequestAvailable = value;
            }
        }
        
        /// <summary>
        /// PublishInterestedListAvailable is independent of CurrentInterestedListToPublish. The
        /// flag can be true while that node is unassigned.
        /// </summary>
        public virtual BooleanValueNode PublishInterestedListAvailable
        {
            get
            {
                return this._publishInterestedListAvailable;
            }
            protected set
            {
                this._publishInterestedListAvailable = value;
            }
        }
        
        /// <summary>
        /// A single model node for the interested list being published. The related item
        /// collections are kept in their own fields.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInterestedListToPublishModelValueNode CurrentInterestedListToPublish
        {
            get
            {
                return this._currentInterestedListToPublish;
            }
            protected set
            {
                this._currentInterestedListToPublish = value;
            }
        }
        
        /// <summary>
        /// CurrentInterestedListToPublishItems, InterestedListToPublishItems2Save,
        /// SuppliersInterestedInReplyingList and SuppliersInterestedInReplyingListAll share one
        /// collection type. They are four separate fields, and items move between them only where
        /// other code copies them.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode CurrentInterestedListToPublishItems
        {
            get
            {
                return this._currentInterestedListToPublishItems;
            }
            protected set
            {
                this._currentInterestedListToPublishItems = value;
            }
        }
        
        /// <summary>
        /// This is the pending-save counterpart of CurrentInterestedListToPublishItems. Assigning
        /// the same node to both makes edits through one appear through the other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode InterestedListToPublishItems2Save
        {
            get
            {
                return this._interestedListToPublishItems2Save;
            }
            protected set
            {
                this._interestedListToPublishItems2Save = value;
            }
        }
        
        /// <summary>
        /// This holds the interested-in-replying collection. It is kept apart from the All variant
        /// that follows.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedInReplyingList
        {
            get
            {
                return this._suppliersInterestedInReplyingList;
            }
            protected set
            {
                this._suppliersInterestedInReplyingList = value;
            }
        }
        
        /// <summary>
        /// The All variant has the same type as SuppliersInterestedInReplyingList. Nothing here
        /// keeps one a subset of the other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedInReplyingListAll
        {
            get
            {
                return this._suppliersInterestedInReplyingListAll;
            }
            protected set
            {
                this._suppliersInterestedInReplyingListAll = value;
            }
        }
        
        /// <summary>
        /// InterestedListToPublishStartIdx, EndIdx and PageNumber are three independent Int32
        /// nodes. Nothing here keeps Start at or below End, keeps the values non-negative, or
        /// recomputes them when the page changes.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishStartIdx
        {
            get
            {
                return this._interestedListToPublishStartIdx;
            }
            protected set
            {
                this._interestedListToPublishStartIdx = value;
            }
        }
        
        /// <summary>
        /// This end index is not checked against the size of any interested-list collection. A
        /// value past the end is stored as given.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishEndIdx
        {
            get
            {
                return this._interestedListToPublishEndIdx;
            }
            protected set
            {
                this._interestedListToPublishEndIdx = value;
            }
        }
        
        /// <summary>
        /// The page number is stored without any bounds. Zero or negative values pass through these
        /// accessors unchanged.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishPageNumber
        {
            get
            {
                return this._interestedListToPublishPageNumber;
            }
            protected set
            {
                this._interestedListToPublishPageNumber = value;
            }
        }
        
        /// <summary>
        /// InRequestEdition, IsCanceledRequest, IsNegotiationRequest, IsEAuctionRequest and
        /// IsWaitingForReplies are independent flags. No combination is ruled out by this code.
        /// </summary>
        public virtual BooleanValueNode InRequestEdition
        {
            get
            {
                return this._inRequestEdition;
            }
            protected set
            {
                this._inRequestEdition = value;
            }
        }
        
        public virtual BooleanValueNode IsCanceledRequest
        {
            get
            {
                return this._isCanceledRequest;
            }
            protected set
            {
                this._isCanceledRequest = value;
            }
        }
        
        /// <summary>
        /// IsNegotiationRequest is separate from OnNegotiationPhase further down. Each one is
        /// assigned on its own.
        /// </summary>
        public virtual BooleanValueNode IsNegotiationRequest
        {
            get
            {
                return this._isNegotiationRequest;
            }
            protected set
            {
                this._isNegotiationRequest = value;
            }
        }
        
        public virtual BooleanValueNode IsEAuctionRequest
        {
            get
            {
                return this._isEAuctionRequest;
            }
            protected set
            {
                this._isEAuctionRequest = value;
            }
        }
        
        public virtual BooleanValueNode IsWaitingForReplies
        {
            get
            {
                return this._isWaitingForReplies;
            }
            protected set
            {
                this._isWaitingForReplies = value;
            }
        }
        
        /// <summary>
        /// This holds the list of negotiation rounds as select-option models. CurrentSelectedRound
        /// is not checked against its entries or its count.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNodeCollectionValueNode NegotiationRoundsList
        {
            get
            {
                return this._negotiationRoundsList;
            }
            protected set
            {
                this._negotiationRoundsList = value;
            }
        }
        
        /// <summary>
        /// An Int32 node for the chosen round. Any integer, including one that matches no entry in
        /// NegotiationRoundsList, is accepted.
        /// </summary>
        public virtual Int32ValueNode CurrentSelectedRound
        {
            get
            {
                return this._currentSelectedRound;
            }
            protected set
            {
                this._currentSelectedRound = value;
            }
        }
        
        /// <summary>
        /// This identifier string is stored apart from NegotiationRoundsList. Nothing here confirms
        /// that it names the last entry of that list.
        /// </summary>
        public virtual StringValueNode NegotiationRoundLastUniqueIdentifier
        {
            get
            {
                return this._negotiationRoundLastUniqueIdentifier;
            }
            protected set
            {
                this._negotiationRoundLastUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// CountDownDateHelpText, CountDownDateDefinedInPPI and IsNoRepliesCountDownLabelHidden are
        /// three separate nodes. The help text is not built from the flags here.
        /// </summary>
        public virtual StringValueNode CountDownDateHelpText
        {
            get
            {
                return this._countDownDateHelpText;
            }
            protected set
            {
                this._countDownDateHelpText = value;
            }
        }
        
        public virtual BooleanValueNode CountDownDateDefinedInPPI
        {
            get
            {
                return this._countDownDateDefinedInPPI;
            }
            protected set
            {
                this._countDownDateDefinedInPPI = value;
            }
        }
        
        public virtual BooleanValueNode IsNoRepliesCountDownLabelHidden
        {
            get
            {
                return this._isNoRepliesCountDownLabelHidden;
            }
            protected set
            {
                this._isNoRepliesCountDownLabelHidden = value;
            }
        }
        
        /// <summary>
        /// A string node for the phases modal title, returned as stored.
        /// </summary>
        public virtual StringValueNode PhasesModalTitle
        {
            get
            {
                return this._phasesModalTitle;
            }
            protected set
            {
                this._phasesModalTitle = value;
            }
        }
        
        /// <summary>
        /// A typed value node for the assessment state, exposed like the other nodes with no state
        /// checks.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseAssessmentStateValueNode AssessmentState
        {
            get
            {
                return this._assessmentState;
            }
            protected set
            {
                this._assessmentState = value;
            }
        }
        
        /// <summary>
        /// AllowReplies is independent of IsWaitingForReplies and DueDateForReceivingReplies.
        /// Nothing here derives it from either.
        /// </summary>
        public virtual BooleanValueNode AllowReplies
        {
            get
            {
                return this._allowReplies;
            }
            protected set
            {
                this._allowReplies = value;
            }
        }
        
        /// <summary>
        /// IsAwarded is not tied to CanAwardSimpleTender or AwardReplyIdentifier in this code.
        /// </summary>
        public virtual BooleanValueNode IsAwarded
        {
            get
            {
                return this._isAwarded;
            }
            protected set
            {
                this._isAwarded = value;
            }
        }
        
        /// <summary>
        /// IsContractNoticeCreationFinished, IsPublicContractNoticeLinkAreaVisible,
        /// IsPublicContractNoticeLinkVisible and ContractNoticeUID form a related set. Each is set
        /// separately, so the link can be flagged visible while the identifier is empty.
        /// </summary>
        public virtual BooleanValueNode IsContractNoticeCreationFinished
        {
            get
            {
                return this._isContractNoticeCreationFinished;
            }
            protected set
            {
                this._isContractNoticeCreationFinished = value;
            }
        }
        
        public virtual BooleanValueNode IsPublicContractNoticeLinkAreaVisible
        {
            get
            {
                return this._isPublicContractNoticeLinkAreaVisible;
            }
            protected set
            {
                this._isPublicContractNoticeLinkAreaVisible = value;
            }
        }
        
        /// <summary>
        /// This link flag is distinct from the area flag above. Showing the link does not turn on
        /// the area here.
        /// </summary>
        public virtual BooleanValueNode IsPublicContractNoticeLinkVisible
        {
            get
            {
                return this._isPublicContractNoticeLinkVisible;
            }
            protected set
            {
                this._isPublicContractNoticeLinkVisible = value;
            }
        }
        
        /// <summary>
        /// The contract notice identifier is stored as given, with no format or existence check.
        /// </summary>
        public virtual StringValueNode ContractNoticeUID
        {
            get
            {
                return this._contractNoticeUID;
            }
            protected set
            {
                this._contractNoticeUID = value;
            }
        }
        
        /// <summary>
        /// EventsWidgetSource, SuppliersInterestedSource and BuyerMessagesWidgetSource are data
        /// collections for their widgets. The matching ModelKey collections below are separate
        /// fields.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.BusinessEventModelValueNodeCollectionValueNode EventsWidgetSource
        {
            get
            {
                return this._eventsWidgetSource;
            }
            protected set
            {
                this._eventsWidgetSource = value;
            }
        }
        
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetRequestInterestedSuppliersQueryResultSetModelValueNodeCollectionValueNode SuppliersInterestedSource
        {
            get
            {
                return this._suppliersInterestedSource;
            }
            protected set
            {
                this._suppliersInterestedSource = value;
            }
        }
        
        /// <summary>
        /// This is a typed collection of messages from the library's message models. It is exposed
        /// without filtering.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode BuyerMessagesWidgetSource
        {
            get
            {
                return this._buyerMessagesWidgetSource;
            }
            protected set
            {
                this._buyerMessagesWidgetSource = value;
            }
        }
        
        /// <summary>
        /// A flag for the recipients group of a message. It is not derived from IsPrivateProcedure
        /// here.
        /// </summary>
        public virtual BooleanValueNode SendMessageRecipientsGroupPublic
        {
            get
            {
                return this._sendMessageRecipientsGroupPublic;
            }
            protected set
            {
                this._sendMessageRecipientsGroupPublic = value;
            }
        }
        
        /// <summary>
        /// A plain flag node that is not linked to any other property in this class.
        /// </summary>
        public virtual BooleanValueNode IsPrintView
        {
            get
            {
                return this._isPrintView;
            }
            protected set
            {
                this._isPrintView = value;
            }
        }
        
        /// <summary>
        /// IsUTC is only stored. No date property in this class reads it.
        /// </summary>
        public virtual BooleanValueNode IsUTC
        {
            get
            {
                return this._isUTC;
            }
            protected set
            {
                this._isUTC = value;
            }
        }
        
        /// <summary>
        /// This third date node is kept independent of DueDateForReceivingReplies, and no ordering
        /// between them is checked.
        /// </summary>
        public virtual DateTimeValueNode DueDateForReceivingClarificationsErrorsAndOmissions
        {
            get
            {
                return this._dueDateForReceivingClarificationsErrorsAndOmissions;
            }
            protected set
            {
                this._dueDateForReceivingClarificationsErrorsAndOmissions = value;
            }
        }
        
        public virtual BooleanValueNode OnNegotiationPhase
        {
            get
            {
                return this._onNegotiationPhase;
            }
            protected set
            {
                this._onNegotiationPhase = value;
            }
        }
        
        /// <summary>
        /// This identifier string is returned unchanged, and nothing here checks that it is
        /// non-empty.
        /// </summary>
        public virtual StringValueNode UrlDocumentUniqueIdentifier
        {
            get
            {
                return this._urlDocumentUniqueIdentifier;
            }
            protected set
            {
                this._urlDocumentUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// A flag kept apart from CurrentInbox, and not computed from that node here.
        /// </summary>
        public virtual BooleanValueNode HasAssessmentInProcedureInbox
        {
            get
            {
                return this._hasAssessmentInProcedureInbox;
            }
            protected set
            {
                this._hasAssessmentInProcedureInbox = value;
            }
        }

        /// <summary>
        /// A plain flag node, with its name used exactly as declared.
        /// </summary>
        public virtual BooleanValueNode IsDPSMode
        {
            get
            {
                return this._isDPSMode;
            }
            protected set
            {
                this._isDPSMode = value;
            }
        }

        /// <summary>
        /// This flag only holds whether a confirm dialog is wanted. It does not show anything
        /// itself.
        /// </summary>
        public virtual BooleanValueNode ShowConfirmDialogBeforeAcquisitionStart
        {
            get
            {
                return this._showConfirmDialogBeforeAcquisitionStart;
            }
            protected set
            {
                this._showConfirmDialogBeforeAcquisitionStart = value;
            }
        }

        public virtual BooleanValueNode HasOpenProtocol
        {
            get
            {
                return this._hasOpenProtocol;
            }
            protected set
            {
                this._hasOpenProtocol = value;
            }
        }

        /// <summary>
        /// An availability flag for the simple amendment action. It is set without reference to
        /// IsCreateContractActionAvailable.
        /// </summary>
        public virtual BooleanValueNode IsCreateAmendmentSimpleActionAvailable
        {
            get
            {
                return this._isCreateAmendmentSimpleActionAvailable;
            }
            protected set
            {
                this._isCreateAmendmentSimpleActionAvailable = value;
            }
        }
        /// <summary>
        /// CanAwardSimpleTender, AwardReplyIdentifier and DecimalPlacesSimpleTender are kept in
        /// three separate nodes. The identifier is not checked against RepliesList.
        /// </summary>
        public virtual BooleanValueNode CanAwardSimpleTender
        {
            get
            {
                return this._canAwardSimpleTender;
            }
            protected set
            {
                this._canAwardSimpleTender = value;
            }
        }

        public virtual StringValueNode AwardReplyIdentifier
        {
            get
            {
                return this._awardReplyIdentifier;
            }
            protected set
            {
                this._awardReplyIdentifier = value;
            }
        }

        /// <summary>
        /// The decimal-places count is an unconstrained Int32. A negative or very large value is
        /// stored as given.
        /// </summary>
        public virtual Int32ValueNode DecimalPlacesSimpleTender
        {
            get
            {
                return this._decimalPlacesSimpleTender;
            }
            protected set
            {
                this._decimalPlacesSimpleTender = value;
            }
        }
        /// <summary>
        /// This availability flag is separate from BiddersRepliesListIsPublished. One can change
        /// without the other.
        /// </summary>
        public virtual BooleanValueNode IsPublishRepliesListAvailable 
        {
            get
            {
                return this._isPublishRepliesListAvailable;
            }
            protected set
            {
                this._isPublishRepliesListAvailable = value;
            }
        }
        /// <summary>
        /// A plain flag node that no other property here reads.
        /// </summary>
        public virtual BooleanValueNode EnableStateAndReason 
        {
            get
            {
                return this._enableStateAndReason;
            }
            protected set
            {
                this._enableStateAndReason = value;
            }
        }
        /// <summary>
        /// ListCanBePublic is not checked before BiddersListIsPublic or
        /// BiddersProposalsListIsPublic is set.
        /// </summary>
        public virtual BooleanValueNode ListCanBePublic 
        {
            get
            {
                return this._listCanBePublic;
            }
            protected set
            {
                this._listCanBePublic = value;
            }
        }
        /// <summary>
        /// A plain flag node, with its name used exactly as declared.
        /// </summary>
        public virtual BooleanValueNode AllowMultiplesInstances
        {
            get
            {
                return this._allowMultiplesInstances;
            }
            protected set
            {
                this._allowMultiplesInstances = value;
            }
        }
        /// <summary>
        /// A single string key, unlike the block keys below, which are collections.
        /// </summary>
        public virtual StringValueNode BubbleChartIncludeModelKey
        {
            get
            {
                return this._bubbleChartIncludeModelKey;
            }
            protected set
            {
                this._bubbleChartIncludeModelKey = value;
            }
        }
        /// <summary>
        /// RepliesBlockIncModelKey and the following BlockIncModelKey and WidgetModelKey properties
        /// are each a separate StringValueNodeCollection. Each block or widget keeps its own key
        /// list, and replacing one list leaves the others unchanged.
        /// </summary>
        public virtual StringValueNodeCollection RepliesBlockIncModelKey
        {
            get
            {
                return this._repliesBlockIncModelKey;
            }
            protected set
            {
                this._repliesBlockIncModelKey = value;
            }
        }
        public virtual StringValueNodeCollection AwardsBlockIncModelKey
        {
            get
            {
                return this._awardsBlockIncModelKey;
            }
            protected set
            {
                this._awardsBlockIncModelKey = value;
            }
        }
        public virtual StringValueNodeCollection ContractsBlockIncModelKey
        {
            get
            {
                return this._contractsBlockIncModelKey;
            }
            protected set
            {
                this._contractsBlockIncModelKey = value;
            }
        }
        /// <summary>
        /// This follows the same per-block pattern for the buyer catalog block. Nothing here
        /// prevents duplicate keys within the collection or across blocks.
        /// </summary>
        public virtual StringValueNodeCollection BuyerCatalogBlockIncModelKey
        {
            get
            {
                return this._buyerCatalogBlockIncModelKey;
            }
            protected set
            {
                this._buyerCatalogBlockIncModelKey = value;
            }
        }
        public virtual StringValueNodeCollection ComparativeMapsBlockIncModelKey
        {
            get
            {
                return this._comparativeMapsBlockIncModelKey;
            }
            protected set
            {
                this._comparativeMapsBlockIncModelKey = value;
            }
        }
        public virtual StringValueNodeCollection NegotiationBlockIncModelKey
        {
            get
            {
                return this._negotiationBlockIncModelKey;
            }
            protected set
            {
                this._negotiationBlockIncModelKey = value;
            }
        }
        public virtual StringValueNodeCollection EvaluationBlockIncModelKey
        {
            get
            {
                return this._evaluationBlockIncModelKey;
            }
            protected set
            {
                this._evaluationBlockIncModelKey = value;
            }
        }
        /// <summary>
        /// This is the e-auction block key list. It is kept apart from IsEAuctionRequest, which
        /// this getter does not check.
        /// </summary>
        public virtual StringValueNodeCollection EauctionBlockIncModelKey
        {
            get

            {
                return this._eauctionBlockIncModelKey;
            }
            protected set
            {
                this._eauctionBlockIncModelKey = value;
            }
        }
        /// <summary>
        /// The WidgetModelKey collections from here on mirror the block keys for individual
        /// widgets. For example, this one sits beside BuyerMessagesWidgetSource but is a different
        /// field.
        /// </summary>
        public virtual StringValueNodeCollection MessageBuyerWidgetModelKey
        {
            get

            {
                return this._messageBuyerWidgetModelKey;
            }
            protected set
            {
                this._messageBuyerWidgetModelKey = value;
            }
        }
        public virtual StringValueNodeCollection TasksWidgetModelKey
        {
            get

            {
                return this._tasksWidgetModelKey;
            }
            protected set
            {
                this._tasksWidgetModelKey = value;
            }
        }
        public virtual StringValueNodeCollection ErrorsAndOmissionsWidgetModelKey
        {
            get

            {
                return this._errorsAndOmissionsWidgetModelKey;
            }
            protected set
            {
                this._errorsAndOmissionsWidgetModelKey = value;
            }
        }
        public virtual StringValueNodeCollection ClarificationsWidgetModelKey
        {
            get

            {
                return this._clarificationsWidgetModelKey;
            }
            protected set
            {
                this._clarificationsWidgetModelKey = value;
            }
        }
        /// <summary>
        /// The workflow view key list is stored like the others, with no link to
        /// CurrentHorizontalTimeline.
        /// </summary>
        public virtual StringValueNodeCollection ProcedureWorkflowViewModelKey
        {
            get

            {
                return this._procedureWorkflowViewModelKey;
            }
            protected set
            {
                this._procedureWorkflowViewModelKey = value;
            }
        }
        public virtual StringValueNodeCollection InterestedSuppliersWidgetModelKey
        {
            get

            {
                return this._interestedSuppliersWidgetModelKey;
            }
            protected set
            {
                this._interestedSuppliersWidgetModelKey = value;
            }
        }
        /// <summary>
        /// This key list belongs with EventsWidgetSource. Assigning one does not fill or clear the
        /// other.
        /// </summary>
        public virtual StringValueNodeCollection EventsWidgetModelKey
        {
            get

            {
                return this._eventsWidgetModelKey;
            }
            protected set
            {
                this._eventsWidgetModelKey = value;
            }
        }

    }
}
