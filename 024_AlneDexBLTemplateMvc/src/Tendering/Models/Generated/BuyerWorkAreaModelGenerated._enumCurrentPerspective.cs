/*
 * Builds the node tree behind an abstract, serializable buyer work-area model. Its only
 * constructor stores the initial action and perspective and gives the model a NodeIdentifier with
 * the fixed name BuyerWorkAreaModel, owned by the instance itself. It then creates 230 value
 * nodes, one per property, handing each to AddChildNode as soon as it is made, and creates a
 * validator last. Three nullable enum fields hold perspective state, and the constructor sets only
 * the first of them. Because the class is abstract, a derived class must call this constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[Serializable]
    public abstract partial class BuyerWorkAreaModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Current perspective of the model, where null means none was chosen. The constructor body
        /// overwrites this null with its initPerspective argument, so the initializer only holds
        /// until that assignment runs. A caller that passes null therefore leaves it null. Since
        /// the class carries the Serializable attribute, this field is part of the instance's
        /// serialized state like any other field not marked NonSerialized.
        /// </summary>
        private BuyerWorkAreaPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Perspective for the EditBuyerDossierForWorkArea area, with its own enum type separate
        /// from the main perspective. Nothing in the constructor assigns it, so every new instance
        /// starts with this field null, which matches the default a nullable field gets anyway.
        /// Setting the main perspective does not change this field.
        /// </summary>
        private BuyerWorkAreaEditBuyerDossierForWorkAreaPerspectiveEnum? _enumCurrentPerspective_EditBuyerDossierForWorkArea = null;

        /// <summary>
        /// Perspective for the PublishInterestedInReplyingList area, again of its own enum type.
        /// Like the field above, the constructor leaves it at null. For example, constructing with
        /// initPerspective set to some value P gives _enumCurrentPerspective P while this field and
        /// the EditBuyerDossierForWorkArea field both stay null.
        /// </summary>
        private BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum? _enumCurrentPerspective_PublishInterestedInReplyingList = null;
        #region Constructors
        
        /// <summary>
        /// Only a derived constructor can reach this, because the class is abstract, even though
        /// the constructor is declared public. Neither argument is checked: both are copied
        /// straight into fields, and null is accepted for each. The rest of the body builds the
        /// child-node tree in a fixed order and ends by creating the validator. It adds the same
        /// set of child nodes in the same order on every call, whatever the two arguments are.
        /// </summary>
        public BuyerWorkAreaModelGenerated(BuyerWorkAreaInitActionEnum? initAction, BuyerWorkAreaPerspectiveEnum? initPerspective)
        {
           // Stored before anything else and not read again in this constructor, so the chosen
           // init action has no effect on which nodes are built here.
           _initAction = initAction;
           _enumCurrentPerspective = initPerspective;
           // A new identifier is filled in completely before it is assigned. NodeId therefore
           // receives it only after both Name and Owner are set. The Name is the same literal for
           // every instance, including instances of any derived type. Owner, which points to this
           // instance, is what differs between two models.
           NodeIdentifier nodeIdentifier = new NodeIdentifier();
           nodeIdentifier.Name = "BuyerWorkAreaModel";
           nodeIdentifier.Owner = this;
           // NodeId is assigned before the first AddChildNode call, so the model's identifier is
           // already in place when each child node is attached.
           NodeId = nodeIdentifier;
           // From here on, each property is assigned a newly constructed node and is then passed
           // straight to AddChildNode. The pairs run in a fixed order, and that is also the order
           // in which children are added, from CanCreateMessage first to
           // BuyerDossierConfigureProcessModelKey last. When adding a property, keep the same
           // two-step pattern, because a node that is only assigned is not added as a child by
           // this constructor.
           CanCreateMessage = new BooleanValueNode();
           this.AddChildNode(CanCreateMessage);
           // SelectedRequestUniqueIdentifier and the SelectedRequest node below are independent
           // instances. Nothing here derives one from the other, so keeping the identifier and the
           // selected request consistent is up to whatever code fills them.
           SelectedRequestUniqueIdentifier = new StringValueNode();
           this.AddChildNode(SelectedRequestUniqueIdentifier);
           SelectedRequest = new ProcedureRequestModelValueNode();
           this.AddChildNode(SelectedRequest);
           // Every node in this constructor, including this collection node, is built with no
           // arguments. The constructor adds no items to any collection, so whatever
           // ProceduresRequests holds comes from code that runs after construction.
           ProceduresRequests = new ProcedureRequestModelValueNodeCollectionValueNode();
           this.AddChildNode(ProceduresRequests);
           // BuyerDossierId holds a 64-bit integer, while BuyerDossierUniqueIdentifier just below
           // holds a string. They are separate nodes and neither is computed from the other here.
           BuyerDossierId = new Int64ValueNode();
           this.AddChildNode(BuyerDossierId);
           BuyerDossierUniqueIdentifier = new StringValueNode();
           this.AddChildNode(BuyerDossierUniqueIdentifier);
           // NumberOfRequests, NumberOfRequestsConsulta and NumberOfPhases are three separate
           // Int32 nodes. None of them is counted from ProceduresRequests or any other collection
           // in this constructor, so they can disagree with the collections until something sets
           // them.
           NumberOfRequests = new Int32ValueNode();
           this.AddChildNode(NumberOfRequests);
           NumberOfRequestsConsulta = new Int32ValueNode();
           this.AddChildNode(NumberOfRequestsConsulta);
           NumberOfPhases = new Int32ValueNode();
           this.AddChildNode(NumberOfPhases);
           ProcedureCurrency = new StringValueNode();
           this.AddChildNode(ProcedureCurrency);
           BuyerDossierStateLabel = new StringValueNode();
           this.AddChildNode(BuyerDossierStateLabel);
           // BuyerDossierState uses its own state node type, while BuyerDossierStateLabel above is
           // a plain string node. Nothing here derives the label from the state.
           BuyerDossierState = new BuyerDossierStateValueNode();
           this.AddChildNode(BuyerDossierState);
           // RequestStateWithoutTranslation and RequestState are two separate string nodes.
           // Setting one does not set the other in this code.
           RequestStateWithoutTranslation = new StringValueNode();
           this.AddChildNode(RequestStateWithoutTranslation);
           RequestType = new StringValueNode();
           this.AddChildNode(RequestType);
           RequestState = new StringValueNode();
           this.AddChildNode(RequestState);
           RequestReference = new StringValueNode();
           this.AddChildNode(RequestReference);
           RequestName = new StringValueNode();
           this.AddChildNode(RequestName);
           Description = new StringValueNode();
           this.AddChildNode(Description);
           // BasePrice is a decimal node with no currency of its own; ProcedureCurrency is a
           // separate string node that nothing here links to it.
           BasePrice = new DecimalValueNode();
           this.AddChildNode(BasePrice);
           // TimeZoneCode is a plain string node. Nothing in this constructor applies it to the
           // DateTime nodes that follow or to the IsUTC flag added further down.
           TimeZoneCode = new StringValueNode();
           this.AddChildNode(TimeZoneCode);
           IsStarred = new BooleanValueNode();
           this.AddChildNode(IsStarred);
           // OpeningDateTime, OnlinePublishingDate and DueDateForReceivingClarifications are three
           // independent DateTime nodes. ClarificationsDueDate and
           // DueDateForReceivingClarificationsErrorsAndOmissions, created later, are further
           // separate instances and are not tied to these.
           OpeningDateTime = new DateTimeValueNode();
           this.AddChildNode(OpeningDateTime);
           OnlinePublishingDate = new DateTimeValueNode();
           this.AddChildNode(OnlinePublishingDate);
           DueDateForReceivingClarifications = new DateTimeValueNode();
           this.AddChildNode(DueDateForReceivingClarifications);
           CategoryId = new Int64ValueNode();
           this.AddChildNode(CategoryId);
           CategoryDescription = new StringValueNode();
           this.AddChildNode(CategoryDescription);
           BuyerDossierObject = new StringValueNode();
           this.AddChildNode(BuyerDossierObject);
           ProcedureProfileName = new StringValueNode();
           this.AddChildNode(ProcedureProfileName);
           ProcedurePhase = new StringValueNode();
           this.AddChildNode(ProcedurePhase);
           BusinessOperationName = new StringValueNode();
           this.AddChildNode(BusinessOperationName);
           BusinessOperationNameAlt = new StringValueNode();
           this.AddChildNode(BusinessOperationNameAlt);
           BusinessOperationCountry = new StringValueNode();
           this.AddChildNode(BusinessOperationCountry);
           HasAccessToManageTeam = new BooleanValueNode();
           this.AddChildNode(HasAccessToManageTeam);
           CanChangeTeam = new BooleanValueNode();
           this.AddChildNode(CanChangeTeam);
           ShowEAuctionWidget = new BooleanValueNode();
           this.AddChildNode(ShowEAuctionWidget);
           // AuctionState is a single state node, while AuctionStates just below is a collection
           // of a different node type. Nothing here keeps the single state among the collection's
           // items.
           AuctionState = new AuctionStateValueNode();
           this.AddChildNode(AuctionState);
           // The type name of this collection follows a different pattern from the many types
           // ending in CollectionValueNode. It is nonetheless created and passed to AddChildNode
           // the same way.
           AuctionStates = new AuctionStateValueNodeCollection();
           this.AddChildNode(AuctionStates);
           // AuctionRoundNumber is an Int64 node. AuctionStartDate and AuctionExpectedEndDate are
           // separate DateTime nodes, and no ordering between the two dates is enforced here.
           AuctionRoundNumber = new Int64ValueNode();
           this.AddChildNode(AuctionRoundNumber);
           AuctionStartDate = new DateTimeValueNode();
           this.AddChildNode(AuctionStartDate);
           AuctionExpectedEndDate = new DateTimeValueNode();
           this.AddChildNode(AuctionExpectedEndDate);
           AuctionCurrentRequestUniqueIdentifier = new StringValueNode();
           this.AddChildNode(AuctionCurrentRequestUniqueIdentifier);
           CategoryTypes = new CategoryTypeRefDataModelValueNodeCollectionValueNode();
           this.AddChildNode(CategoryTypes);
           CompanySearchCategoryTypeCode = new StringValueNode();
           this.AddChildNode(CompanySearchCategoryTypeCode);
           CompanySearchCategory = new CategoryRefDataModelValueNode();
           this.AddChildNode(CompanySearchCategory);
           // GeneralMessages has the same node type as Clarifications, ErrorsAndOmissions and
           // BuyerMessagesWidgetSource. Each of the four gets its own new instance, so none of
           // them shares state through this constructor.
           GeneralMessages = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(GeneralMessages);
           // CompaniesInterestedMessageRecipients and CompaniesExternalProposal share a node type
           // but receive separate instances. SelectedCompanyExternalProposal, a string collection,
           // is not linked to either list here.
           CompaniesInterestedMessageRecipients = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(CompaniesInterestedMessageRecipients);
           HasDocumentsToSend = new BooleanValueNode();
           this.AddChildNode(HasDocumentsToSend);
           CompaniesExternalProposal = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(CompaniesExternalProposal);
           SelectedCompanyExternalProposal = new StringValueNodeCollection();
           this.AddChildNode(SelectedCompanyExternalProposal);
           // CurrentStep and SelectedRequestCurrentStep, added further down, have the same node
           // type but are different instances, so changing one step leaves the other as it was.
           CurrentStep = new StepMetaDataModelValueNode();
           this.AddChildNode(CurrentStep);
           // CurrentDossier and CurrentPPI are single model nodes. Their contents are independent
           // of the scalar dossier fields above, such as BuyerDossierId, unless later code copies
           // values across.
           CurrentDossier = new BuyerDossierModelValueNode();
           this.AddChildNode(CurrentDossier);
           CurrentPPI = new ProcedureProfileInstanceModelValueNode();
           this.AddChildNode(CurrentPPI);
           SelectedNegotiationsForDeletion = new StringValueNodeCollection();
           this.AddChildNode(SelectedNegotiationsForDeletion);
           // NegotiationRequestListInDraftState, NegotiationRequestList and NegotiationGrid all
           // use one collection type, and each is a separate instance. Nothing here copies or
           // filters one into another, and NegotiationWidgetSearchCriteria is a plain string that
           // no node is built from.
           NegotiationRequestListInDraftState = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(NegotiationRequestListInDraftState);
           NegotiationRequestList = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(NegotiationRequestList);
           NegotiationGrid = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(NegotiationGrid);
           NegotiationWidgetSearchCriteria = new StringValueNode();
           this.AddChildNode(NegotiationWidgetSearchCriteria);
           TasksList = new GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(TasksList);
           RelatedDossiersList = new GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(RelatedDossiersList);
           SelectedRequestCurrentStep = new StepMetaDataModelValueNode();
           this.AddChildNode(SelectedRequestCurrentStep);
           // ComparativeAnalysisList and ComparativeMapWidgetComparativeGrid, created much later,
           // share this type but not an instance.
           ComparativeAnalysisList = new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(ComparativeAnalysisList);
           // AwardList and AwardListGrid use the same collection type as two separate instances,
           // so filling the list does not fill the grid.
           AwardList = new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(AwardList);
           AwardListGrid = new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(AwardListGrid);
           BuyerCatalogListGrid = new BuyerCatalogByPPIQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(BuyerCatalogListGrid);
           // AmendmentsList and AmendmentsListAll are separate instances of one type. Nothing here
           // makes the first a subset of the second.
           AmendmentsList = new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(AmendmentsList);
           AmendmentsListAll = new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(AmendmentsListAll);
           EnvelopesList = new InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(EnvelopesList);
           SelectedDocsIds = new StringValueNodeCollection();
           this.AddChildNode(SelectedDocsIds);
           // InboxItems holds opening-phase models, while InboxUniqueIdentifier and the
           // CurrentInbox node created later are separate nodes that this constructor does not
           // relate to it.
           InboxItems = new OpeningPhaseModelValueNodeCollectionValueNode();
           this.AddChildNode(InboxItems);
           InboxUniqueIdentifier = new StringValueNode();
           this.AddChildNode(InboxUniqueIdentifier);
           Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(Clarifications);
           ClarificationsDueDate = new DateTimeValueNode();
           this.AddChildNode(ClarificationsDueDate);
           ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(ErrorsAndOmissions);
           Receipts = new BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(Receipts);
           // The two message-box identifiers are Int64 nodes independent of the Clarifications and
           // ErrorsAndOmissions collections above. They are not derived from those collections
           // here.
           ActiveRequestClarificationsMessageBoxId = new Int64ValueNode();
           this.AddChildNode(ActiveRequestClarificationsMessageBoxId);
           ActiveRequestErrorsAndOmissionsMessageBoxId = new Int64ValueNode();
           this.AddChildNode(ActiveRequestErrorsAndOmissionsMessageBoxId);
           // A long run of Boolean flag nodes starts here. This constructor gives none of them a
           // value, so each starts as whatever BooleanValueNode's constructor leaves. Code that
           // shows or hides actions must set these flags after construction.
           IsPrintPdfActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsPrintPdfActionAvailable);
           IsCreateMessageActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateMessageActionAvailable);
           IsCreateTaskActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateTaskActionAvailable);
           IsCopyBuyerDossierActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCopyBuyerDossierActionAvailable);
           IsCreateBuyerDossierActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateBuyerDossierActionAvailable);
           IsCreateRequestActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateRequestActionAvailable);
           IsCreateNewRequestActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateNewRequestActionAvailable);
           IsCreateSecondFaseRequestActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateSecondFaseRequestActionAvailable);
           InRequestCreation = new BooleanValueNode();
           this.AddChildNode(InRequestCreation);
           RequestCreationFinished = new BooleanValueNode();
           this.AddChildNode(RequestCreationFinished);
           IsCopyRequestActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCopyRequestActionAvailable);
           IsCreateNegotiationRequestActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateNegotiationRequestActionAvailable);
           IsCreateAmendmentActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateAmendmentActionAvailable);
           IsCreateComparativeMapActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateComparativeMapActionAvailable);
           IsCreateEvaluationSheetActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateEvaluationSheetActionAvailable);
           IsCreateExternalProposalActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateExternalProposalActionAvailable);
           IsCreateExternalProposalWidgetAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateExternalProposalWidgetAvailable);
           IsCreateAwardActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateAwardActionAvailable);
           IsRedirectToCreateClarificationsActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsRedirectToCreateClarificationsActionAvailable);
           IsCreateClarificationActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateClarificationActionAvailable);
           IsChangeProcedureTeamAvailable = new BooleanValueNode();
           this.AddChildNode(IsChangeProcedureTeamAvailable);
           AllowNegotiationRequests = new BooleanValueNode();
           this.AddChildNode(AllowNegotiationRequests);
           AllowAuctions = new BooleanValueNode();
           this.AddChildNode(AllowAuctions);
           AllowAuctionInfo = new BooleanValueNode();
           this.AddChildNode(AllowAuctionInfo);
           HasEauctionOffer = new BooleanValueNode();
           this.AddChildNode(HasEauctionOffer);
           IsEAuctionsResourceActive = new BooleanValueNode();
           this.AddChildNode(IsEAuctionsResourceActive);
           IsExportAllDocumentsAvailable = new BooleanValueNode();
           this.AddChildNode(IsExportAllDocumentsAvailable);
           HasAsynchronousDocuments = new BooleanValueNode();
           this.AddChildNode(HasAsynchronousDocuments);
           // AvaiableTeams is a collection of team models, and NewProcTeamId is a separate Int64
           // node. Nothing here checks that the id matches a team in the collection.
           AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
           this.AddChildNode(AvaiableTeams);
           NewProcTeamId = new Int64ValueNode();
           this.AddChildNode(NewProcTeamId);
           DocumentsList = new DocumentModelValueNodeCollectionValueNode();
           this.AddChildNode(DocumentsList);
           AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
           this.AddChildNode(AdditionalLocationsList);
           TaskApprovalModelKey = new StringValueNode();
           this.AddChildNode(TaskApprovalModelKey);
           HasEvaluationModel = new BooleanValueNode();
           this.AddChildNode(HasEvaluationModel);
           CurrentDetails = new WallDetailsModelValueNode();
           this.AddChildNode(CurrentDetails);
           ShowTeamAlert = new BooleanValueNode();
           this.AddChildNode(ShowTeamAlert);
           UsingTeams = new BooleanValueNode();
           this.AddChildNode(UsingTeams);
           // CompanyUserCodes is a string collection. BUs and AvaiableUsersGroups below are
           // separate collections that this constructor does not fill from it.
           CompanyUserCodes = new StringValueNodeCollection();
           this.AddChildNode(CompanyUserCodes);
           BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(BUs);
           AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
           this.AddChildNode(AvaiableUsersGroups);
           CreateTeamAutomatically = new BooleanValueNode();
           this.AddChildNode(CreateTeamAutomatically);
           // Each disclaimer string is paired by name with a Boolean public flag, but they are
           // independent nodes. Setting a disclaimer does not change its flag here.
           DisclaimerBiddersList = new StringValueNode();
           this.AddChildNode(DisclaimerBiddersList);
           BiddersListIsPublic = new BooleanValueNode();
           this.AddChildNode(BiddersListIsPublic);
           DisclaimerBiddersProposalsList = new StringValueNode();
           this.AddChildNode(DisclaimerBiddersProposalsList);
           BiddersProposalsListIsPublic = new BooleanValueNode();
           this.AddChildNode(BiddersProposalsListIsPublic);
           FilterClarificationsUniqueIdentifier = new StringValueNode();
           this.AddChildNode(FilterClarificationsUniqueIdentifier);
           FilterErrorsAndOmissionsUniqueIdentifier = new StringValueNode();
           this.AddChildNode(FilterErrorsAndOmissionsUniqueIdentifier);
           // RequestReferenceToCopy, ReplyUIdBeingCreated and RequestUIdBeingCloned are string
           // nodes, each followed by a Boolean finished flag. The constructor sets neither side of
           // any pair.
           RequestReferenceToCopy = new StringValueNode();
           this.AddChildNode(RequestReferenceToCopy);
           ReplyUIdBeingCreated = new StringValueNode();
           this.AddChildNode(ReplyUIdBeingCreated);
           HasReplyCreationFinished = new BooleanValueNode();
           this.AddChildNode(HasReplyCreationFinished);
           RequestUIdBeingCloned = new StringValueNode();
           this.AddChildNode(RequestUIdBeingCloned);
           HasRequestCloningFinished = new BooleanValueNode();
           this.AddChildNode(HasRequestCloningFinished);
           RequestProfileDocUniqueName = new StringValueNode();
           this.AddChildNode(RequestProfileDocUniqueName);
           ContractWidgetCurrentRequest = new StringValueNode();
           this.AddChildNode(ContractWidgetCurrentRequest);
           // ContractWidgetRequests reuses the ProceduresRequests node type but is a distinct
           // instance. ContractWidgetContracts and ContractWidgetContractsGrid are likewise two
           // instances of one type.
           ContractWidgetRequests = new ProcedureRequestModelValueNodeCollectionValueNode();
           this.AddChildNode(ContractWidgetRequests);
           ContractWidgetContracts = new ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(ContractWidgetContracts);
           ContractWidgetContractsGrid = new ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(ContractWidgetContractsGrid);
           IsCreateContractActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateContractActionAvailable);
           ComparativeMapWidgetComparativeGrid = new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(ComparativeMapWidgetComparativeGrid);
           IsOpeningPhase = new BooleanValueNode();
           this.AddChildNode(IsOpeningPhase);
           IsAutomaticallyOpen = new BooleanValueNode();
           this.AddChildNode(IsAutomaticallyOpen);
           IsExternalProposal = new BooleanValueNode();
           this.AddChildNode(IsExternalProposal);
           IsFenlalioConnect = new BooleanValueNode();
           this.AddChildNode(IsFenlalioConnect);
           // CurrentHorizontalTimeline is a single timeline model node, and
           // IsFullTimelineAvailable is an independent flag next to it.
           CurrentHorizontalTimeline = new HorizontalTimelineModelValueNode();
           this.AddChildNode(CurrentHorizontalTimeline);
           IsFullTimelineAvailable = new BooleanValueNode();
           this.AddChildNode(IsFullTimelineAvailable);
           EvaluationSheetGridList = new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(EvaluationSheetGridList);
           // BubbleChartItems is one chart model node rather than a collection.
           // BubbleChartShowTotal and the BubbleChartIncludeModelKey string added near the end are
           // separate nodes.
           BubbleChartItems = new BubbleChartModelValueNode();
           this.AddChildNode(BubbleChartItems);
           BubbleChartShowTotal = new BooleanValueNode();
           this.AddChildNode(BubbleChartShowTotal);
           HideCompanyNamesOnRepliesList = new BooleanValueNode();
           this.AddChildNode(HideCompanyNamesOnRepliesList);
           // RepliesList and RepliesGridList share a type as two instances. RepliesListOrderBy is
           // a plain string that nothing here applies to either list.
           RepliesList = new BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode();
           this.AddChildNode(RepliesList);
           RepliesGridList = new BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode();
           this.AddChildNode(RepliesGridList);
           RepliesListOrderBy = new StringValueNode();
           this.AddChildNode(RepliesListOrderBy);
           CurrentInbox = new ProcedureInboxModelValueNode();
           this.AddChildNode(CurrentInbox);
           DueDateForReceivingReplies = new DateTimeValueNode();
           this.AddChildNode(DueDateForReceivingReplies);
           NextOpeningDateTime = new DateTimeValueNode();
           this.AddChildNode(NextOpeningDateTime);
           IsOpened = new BooleanValueNode();
           this.AddChildNode(IsOpened);
           BiddersListIsPublished = new BooleanValueNode();
           this.AddChildNode(BiddersListIsPublished);
           BiddersRepliesListIsPublished = new BooleanValueNode();
           this.AddChildNode(BiddersRepliesListIsPublished);
           IsOpening = new BooleanValueNode();
           this.AddChildNode(IsOpening);
           IsPrivateProcedure = new BooleanValueNode();
           this.AddChildNode(IsPrivateProcedure);
           ShowExternalRepliesImagesCol = new BooleanValueNode();
           this.AddChildNode(ShowExternalRepliesImagesCol);
           IsGridActionsAvailable = new BooleanValueNode();
           this.AddChildNode(IsGridActionsAvailable);
           SupplierBusinessCardName = new StringValueNode();
           this.AddChildNode(SupplierBusinessCardName);
           IsFinishProcedureDraftPhaseAvailable = new BooleanValueNode();
           this.AddChildNode(IsFinishProcedureDraftPhaseAvailable);
           IsFinishRequestAvailable = new BooleanValueNode();
           this.AddChildNode(IsFinishRequestAvailable);
           PublishInterestedListAvailable = new BooleanValueNode();
           this.AddChildNode(PublishInterestedListAvailable);
           CurrentInterestedListToPublish = new ProcedureInterestedListToPublishModelValueNode();
           this.AddChildNode(CurrentInterestedListToPublish);
           // CurrentInterestedListToPublishItems, InterestedListToPublishItems2Save,
           // SuppliersInterestedInReplyingList and SuppliersInterestedInReplyingListAll are four
           // instances of the same collection type. None of them is built from another.
           CurrentInterestedListToPublishItems = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(CurrentInterestedListToPublishItems);
           InterestedListToPublishItems2Save = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(InterestedListToPublishItems2Save);
           SuppliersInterestedInReplyingList = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(SuppliersInterestedInReplyingList);
           SuppliersInterestedInReplyingListAll = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(SuppliersInterestedInReplyingListAll);
           // InterestedListToPublishStartIdx, EndIdx and PageNumber are three unrelated Int32
           // nodes. This constructor computes no paging between them and checks no range.
           InterestedListToPublishStartIdx = new Int32ValueNode();
           this.AddChildNode(InterestedListToPublishStartIdx);
           InterestedListToPublishEndIdx = new Int32ValueNode();
           this.AddChildNode(InterestedListToPublishEndIdx);
           InterestedListToPublishPageNumber = new Int32ValueNode();
           this.AddChildNode(InterestedListToPublishPageNumber);
           InRequestEdition = new BooleanValueNode();
           this.AddChildNode(InRequestEdition);
           IsCanceledRequest = new BooleanValueNode();
           this.AddChildNode(IsCanceledRequest);
           IsNegotiationRequest = new BooleanValueNode();
           this.AddChildNode(IsNegotiationRequest);
           IsEAuctionRequest = new BooleanValueNode();
           this.AddChildNode(IsEAuctionRequest);
           IsWaitingForReplies = new BooleanValueNode();
           this.AddChildNode(IsWaitingForReplies);
           // NegotiationRoundsList holds select options, while CurrentSelectedRound is an Int32
           // node and NegotiationRoundLastUniqueIdentifier is a string. None is checked against
           // the list.
           NegotiationRoundsList = new SelectOptionModelModelValueNodeCollectionValueNode();
           this.AddChildNode(NegotiationRoundsList);
           CurrentSelectedRound = new Int32ValueNode();
           this.AddChildNode(CurrentSelectedRound);
           NegotiationRoundLastUniqueIdentifier = new StringValueNode();
           this.AddChildNode(NegotiationRoundLastUniqueIdentifier);
           CountDownDateHelpText = new StringValueNode();
           this.AddChildNode(CountDownDateHelpText);
           CountDownDateDefinedInPPI = new BooleanValueNode();
           this.AddChildNode(CountDownDateDefinedInPPI);
           IsNoRepliesCountDownLabelHidden = new BooleanValueNode();
           this.AddChildNode(IsNoRepliesCountDownLabelHidden);
           PhasesModalTitle = new StringValueNode();
           this.AddChildNode(PhasesModalTitle);
           // AssessmentState has its own state node type, separate from the Boolean
           // HasAssessmentInProcedureInbox added later.
           AssessmentState = new OpeningPhaseAssessmentStateValueNode();
           this.AddChildNode(AssessmentState);
           AllowReplies = new BooleanValueNode();
           this.AddChildNode(AllowReplies);
           IsAwarded = new BooleanValueNode();
           this.AddChildNode(IsAwarded);
           IsContractNoticeCreationFinished = new BooleanValueNode();
           this.AddChildNode(IsContractNoticeCreationFinished);
           IsPublicContractNoticeLinkAreaVisible = new BooleanValueNode();
           this.AddChildNode(IsPublicContractNoticeLinkAreaVisible);
           IsPublicContractNoticeLinkVisible = new BooleanValueNode();
           this.AddChildNode(IsPublicContractNoticeLinkVisible);
           ContractNoticeUID = new StringValueNode();
           this.AddChildNode(ContractNoticeUID);
           // These three widget-source collections each get their own instance.
           // BuyerMessagesWidgetSource shares the GeneralMessages type but not its instance.
           EventsWidgetSource = new BusinessEventModelValueNodeCollectionValueNode();
           this.AddChildNode(EventsWidgetSource);
           SuppliersInterestedSource = new GetRequestInterestedSuppliersQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(SuppliersInterestedSource);
           BuyerMessagesWidgetSource = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
           this.AddChildNode(BuyerMessagesWidgetSource);
           SendMessageRecipientsGroupPublic = new BooleanValueNode();
           this.AddChildNode(SendMessageRecipientsGroupPublic);
           IsPrintView = new BooleanValueNode();
           this.AddChildNode(IsPrintView);
           // IsUTC is a Boolean flag and TimeZoneCode is a string. The constructor sets neither,
           // so nothing ties the two together at construction.
           IsUTC = new BooleanValueNode();
           this.AddChildNode(IsUTC);
           DueDateForReceivingClarificationsErrorsAndOmissions = new DateTimeValueNode();
           this.AddChildNode(DueDateForReceivingClarificationsErrorsAndOmissions);
           OnNegotiationPhase = new BooleanValueNode();
           this.AddChildNode(OnNegotiationPhase);
           UrlDocumentUniqueIdentifier = new StringValueNode();
           this.AddChildNode(UrlDocumentUniqueIdentifier);
           HasAssessmentInProcedureInbox = new BooleanValueNode();
           this.AddChildNode(HasAssessmentInProcedureInbox);
           IsDPSMode = new BooleanValueNode();
           this.AddChildNode(IsDPSMode);
           ShowConfirmDialogBeforeAcquisitionStart = new BooleanValueNode();
           this.AddChildNode(ShowConfirmDialogBeforeAcquisitionStart);
           HasOpenProtocol = new BooleanValueNode();
           this.AddChildNode(HasOpenProtocol);
           IsCreateAmendmentSimpleActionAvailable = new BooleanValueNode();
           this.AddChildNode(IsCreateAmendmentSimpleActionAvailable);
           // CanAwardSimpleTender, AwardReplyIdentifier and DecimalPlacesSimpleTender are
           // independent nodes. DecimalPlacesSimpleTender is an Int32 that this constructor leaves
           // unset, so no rounding rule comes from here.
           CanAwardSimpleTender = new BooleanValueNode();
           this.AddChildNode(CanAwardSimpleTender);
           AwardReplyIdentifier = new StringValueNode();
           this.AddChildNode(AwardReplyIdentifier);
           DecimalPlacesSimpleTender = new Int32ValueNode();
           this.AddChildNode(DecimalPlacesSimpleTender);
           IsPublishRepliesListAvailable = new BooleanValueNode();
           this.AddChildNode(IsPublishRepliesListAvailable);
           EnableStateAndReason = new BooleanValueNode();
           this.AddChildNode(EnableStateAndReason);
           ListCanBePublic = new BooleanValueNode();
           this.AddChildNode(ListCanBePublic);
           AllowMultiplesInstances = new BooleanValueNode();
           this.AddChildNode(AllowMultiplesInstances);
           // BubbleChartIncludeModelKey is a single string node. The block and widget keys that
           // follow are string collections, so each of them can hold several entries.
           BubbleChartIncludeModelKey = new StringValueNode();
           this.AddChildNode(BubbleChartIncludeModelKey);
           // From here to the end, each key node is its own new string collection. This
           // constructor adds no entries, so every collection holds only what later code puts in.
           RepliesBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(RepliesBlockIncModelKey);
           AwardsBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(AwardsBlockIncModelKey);
           ContractsBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(ContractsBlockIncModelKey);
           BuyerCatalogBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(BuyerCatalogBlockIncModelKey);
           ComparativeMapsBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(ComparativeMapsBlockIncModelKey);
           NegotiationBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(NegotiationBlockIncModelKey);
           EvaluationBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(EvaluationBlockIncModelKey);
           EauctionBlockIncModelKey = new StringValueNodeCollection();
           this.AddChildNode(EauctionBlockIncModelKey);
           MessageBuyerWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(MessageBuyerWidgetModelKey);
           TasksWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(TasksWidgetModelKey);
           ErrorsAndOmissionsWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(ErrorsAndOmissionsWidgetModelKey);
           ClarificationsWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(ClarificationsWidgetModelKey);
           ProcedureWorkflowViewModelKey = new StringValueNodeCollection();
           this.AddChildNode(ProcedureWorkflowViewModelKey);
           InterestedSuppliersWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(InterestedSuppliersWidgetModelKey);
           EventsWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(EventsWidgetModelKey);
           ReceiptsWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(ReceiptsWidgetModelKey);
           SupplierDocumentsWidgetModelKey = new StringValueNodeCollection();
           this.AddChildNode(SupplierDocumentsWidgetModelKey);
           // Unlike the keys just above, these two ModelKey nodes are single strings, so each
           // holds one value rather than a list.
           BuyerDossierGeneralInformationModelKey = new StringValueNode();
           this.AddChildNode(BuyerDossierGeneralInformationModelKey);
           BuyerDossierConfigureProcessModelKey = new StringValueNode();
           this.AddChildNode(BuyerDossierConfigureProcessModelKey);
           // The validator is created last, after all 230 children have been added. It is built
           // with no arguments and is not passed to AddChildNode, so this constructor neither
           // gives it a reference to the model or its nodes nor adds it as a child.
           Validator = new BuyerWorkAreaModelValidator();
        }
        #endregion
    }
}
