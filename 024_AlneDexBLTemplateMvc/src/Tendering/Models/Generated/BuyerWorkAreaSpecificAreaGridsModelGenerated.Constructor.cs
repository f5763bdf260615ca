/*
 * Builds the in-memory tree for a buyer work area's grids. The constructor of this abstract
 * partial class records an optional init action and perspective, then gives the instance a node
 * identity with itself as owner. It then creates one value node per property and passes each to
 * AddChildNode right after creating it. The children include plain values (strings, booleans,
 * integers, decimals, dates), enum-typed nodes, single nested model nodes and collections of query
 * result rows. No child gets a value here. Once the last child is added, a validator is attached;
 * its generated base in this namespace returns true from OnValidate unless a subclass overrides
 * it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Both arguments may be null. The constructor only stores them and does not check them, so
        /// a null perspective stays null until something else assigns one.
        /// </summary>
        public BuyerWorkAreaSpecificAreaGridsModelGenerated(System.Nullable<BuyerWorkAreaSpecificAreaGridsInitActionEnum> initAction, System.Nullable<BuyerWorkAreaSpecificAreaGridsPerspectiveEnum> initPerspective) :
                base()
        {
            // The init action is stored before any node exists. This lets it be read later without
            // depending on the state of the tree.
            this._initAction = initAction;
            // The perspective goes straight into the backing field, not through any setter, so a
            // null initPerspective leaves the model with no current perspective and nothing here
            // picks a default one.
            _enumCurrentPerspective = initPerspective;
            #region Declaring explicit nodes.
            // The model gives itself an identity as the root of its own tree. The name is a fixed
            // literal and the owner is this instance, so every instance of the model uses the same
            // node name.
            NodeIdentifier id_1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
            // Because the name is a constant, two instances of this model can only be told apart
            // by their Owner reference, not by NodeId.Name.
            id_1.Name = "BuyerWorkAreaSpecificAreaGridsModel";
            // Owner points back at the model being built, so the identifier and the model refer to
            // each other for as long as the instance lives.
            id_1.Owner = this;
            // NodeId is assigned before the first AddChildNode call, so the identity is already in
            // place on the model by the time any child is attached.
            this.NodeId = id_1;
            // Every property created below is also passed to AddChildNode right away. Keep these
            // calls in pairs: a node that is created but not added is not a child of this model.
            this.BuyerDossierModelKey = new StringValueNode();
            // Each node is built with its parameterless constructor and gets no value in this
            // method. Reading a child right after construction gives whatever the node type holds
            // by default, not data from the init action or perspective.
            this.AddChildNode(this.BuyerDossierModelKey);
            // IsContentZone and IsUTC are independent Boolean nodes. IsUTC is not linked to
            // TimeZoneCode or to any DateTime node below, so nothing here converts dates based on
            // it.
            this.IsContentZone = new BooleanValueNode();
            this.AddChildNode(this.IsContentZone);
            this.IsUTC = new BooleanValueNode();
            this.AddChildNode(this.IsUTC);
            // NextOpeningDateTimeText is a string node, while NextOpeningDateTime further down is
            // a DateTime node; this constructor does not derive either one from the other.
            this.NextOpeningDateTimeText = new StringValueNode();
            this.AddChildNode(this.NextOpeningDateTimeText);
            // DueDate is held as a string, unlike DueDateForReceivingClarifications and
            // DueDateForReceivingReplies, which are DateTime nodes, so code comparing them must
            // parse this one first.
            this.DueDate = new StringValueNode();
            this.AddChildNode(this.DueDate);
            this.OnNegotiationPhase = new BooleanValueNode();
            this.AddChildNode(this.OnNegotiationPhase);
            // TotalsDecimalPlaces is an Int16 node, whereas DecimalPlacesSimpleTender near the end
            // is an Int32 node. Copying from the second to the first needs a cast: for example
            // 40000 fits the Int32 node but is above Int16's limit of 32767.
            this.TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(this.TotalsDecimalPlaces);
            // CurrentDossierUniqueIdentifier is a plain string kept apart from the CurrentDossier
            // model node; setting the model node later does not fill this string through any code
            // here.
            this.CurrentDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.CurrentDossierUniqueIdentifier);
            // State and BuyerDossierState have the same node type but are two separate node
            // instances. Setting one does not change the other.
            this.State = new BuyerDossierStateValueNode();
            this.AddChildNode(this.State);
            // SelectedRequestRequestType uses a RequestTypeValueNode, while RequestType further
            // down is a StringValueNode, so the two hold different kinds of value and neither
            // mirrors the other.
            this.SelectedRequestRequestType = new RequestTypeValueNode();
            this.AddChildNode(this.SelectedRequestRequestType);
            // The selected request's identifier string is its own child, separate from the
            // SelectedRequest model node added a few lines below; the two can disagree unless
            // other code sets both.
            this.SelectedRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.SelectedRequestUniqueIdentifier);
            // CurrentPPIUniqueIdentifier is separate from the CurrentPPI model node created later,
            // in the same way that CurrentDossierUniqueIdentifier is separate from CurrentDossier.
            this.CurrentPPIUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.CurrentPPIUniqueIdentifier);
            // DefineLots and CanCreateMessage are stand-alone flags. CanCreateMessage is distinct
            // from IsCreateMessageActionAvailable further down, and nothing here keeps the two
            // equal.
            this.DefineLots = new BooleanValueNode();
            this.AddChildNode(this.DefineLots);
            this.CanCreateMessage = new BooleanValueNode();
            this.AddChildNode(this.CanCreateMessage);
            // SelectedRequest holds one ProcedureRequest model, while ProceduresRequests holds a
            // collection of the same model type; picking a row in the collection does not update
            // this node in this code.
            this.SelectedRequest = new ProcedureRequestModelValueNode();
            this.AddChildNode(this.SelectedRequest);
            // SelectedRequestCurrentStep and CurrentStep are separate nodes of the same type. One
            // belongs to the selected request, the other to the model itself.
            this.SelectedRequestCurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(this.SelectedRequestCurrentStep);
            // ProceduresRequests and ContractWidgetRequests use the same collection type but are
            // separate instances. Filling one does not fill the other.
            this.ProceduresRequests = new ProcedureRequestModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProceduresRequests);
            // The dossier is keyed three ways: BuyerDossierModelKey (string), BuyerDossierId
            // (Int64) and BuyerDossierUniqueIdentifier (string). Each is a separate node, and none
            // is checked against the others.
            this.BuyerDossierId = new Int64ValueNode();
            this.AddChildNode(this.BuyerDossierId);
            this.BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);
            // NumberOfRequests and NumberOfRequestsConsulta are stored counts, not computed from
            // ProceduresRequests, so they stay at their defaults until something assigns them.
            this.NumberOfRequests = new Int32ValueNode();
            this.AddChildNode(this.NumberOfRequests);
            this.NumberOfRequestsConsulta = new Int32ValueNode();
            this.AddChildNode(this.NumberOfRequestsConsulta);
            // NumberOfPhases is a stored Int32 with no link to ProcedurePhase, which is a string
            // node created further down.
            this.NumberOfPhases = new Int32ValueNode();
            this.AddChildNode(this.NumberOfPhases);
            // ProcedureCurrency is a string kept apart from BasePrice; the decimal node below
            // carries no currency of its own.
            this.ProcedureCurrency = new StringValueNode();
            this.AddChildNode(this.ProcedureCurrency);
            // BuyerDossierStateLabel is a string next to the BuyerDossierState enum node created
            // two steps later; the label is not produced from the enum in this constructor.
            this.BuyerDossierStateLabel = new StringValueNode();
            this.AddChildNode(this.BuyerDossierStateLabel);
            this.BuyerDossierState = new BuyerDossierStateValueNode();
            this.AddChildNode(this.BuyerDossierState);
            // RequestStateWithoutTranslation and RequestState are two independent strings; nothing
            // here derives one from the other.
            this.RequestStateWithoutTranslation = new StringValueNode();
            this.AddChildNode(this.RequestStateWithoutTranslation);
            this.RequestType = new StringValueNode();
            this.AddChildNode(this.RequestType);
            this.RequestState = new StringValueNode();
            this.AddChildNode(this.RequestState);
            this.RequestReference = new StringValueNode();
            this.AddChildNode(this.RequestReference);
            this.RequestName = new StringValueNode();
            this.AddChildNode(this.RequestName);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            // BasePrice is the only DecimalValueNode in the model; amounts elsewhere live inside
            // the row types of the collection nodes.
            this.BasePrice = new DecimalValueNode();
            this.AddChildNode(this.BasePrice);
            // TimeZoneCode is a string and is not attached to any of the DateTime nodes that
            // follow.
            this.TimeZoneCode = new StringValueNode();
            this.AddChildNode(this.TimeZoneCode);
            this.IsStarred = new BooleanValueNode();
            this.AddChildNode(this.IsStarred);
            // OpeningDateTime, OnlinePublishingDate and DueDateForReceivingClarifications are
            // independent DateTime nodes, and no ordering between them is enforced here.
            this.OpeningDateTime = new DateTimeValueNode();
            this.AddChildNode(this.OpeningDateTime);
            this.OnlinePublishingDate = new DateTimeValueNode();
            this.AddChildNode(this.OnlinePublishingDate);
            this.DueDateForReceivingClarifications = new DateTimeValueNode();
            this.AddChildNode(this.DueDateForReceivingClarifications);
            // CategoryId (Int64) and CategoryDescription (string) are separate nodes and are not
            // looked up from CategoryTypes or CompanySearchCategory.
            this.CategoryId = new Int64ValueNode();
            this.AddChildNode(this.CategoryId);
            this.CategoryDescription = new StringValueNode();
            this.AddChildNode(this.CategoryDescription);
            this.BuyerDossierObject = new StringValueNode();
            this.AddChildNode(this.BuyerDossierObject);
            this.ProcedureProfileName = new StringValueNode();
            this.AddChildNode(this.ProcedureProfileName);
            this.ProcedurePhase = new StringValueNode();
            this.AddChildNode(this.ProcedurePhase);
            // BusinessOperationName and BusinessOperationNameAlt are two separate strings; nothing
            // here falls back from one to the other when one is empty.
            this.BusinessOperationName = new StringValueNode();
            this.AddChildNode(this.BusinessOperationName);
            this.BusinessOperationNameAlt = new StringValueNode();
            this.AddChildNode(this.BusinessOperationNameAlt);
            this.BusinessOperationCountry = new StringValueNode();
            this.AddChildNode(this.BusinessOperationCountry);
            // HasAccessToManageTeam, CanChangeTeam and, further down,
            // IsChangeProcedureTeamAvailable are three separate flags. None of them implies
            // another in this code.
            this.HasAccessToManageTeam = new BooleanValueNode();
            this.AddChildNode(this.HasAccessToManageTeam);
            this.CanChangeTeam = new BooleanValueNode();
            this.AddChildNode(this.CanChangeTeam);
            // ShowEAuctionWidget starts the auction group. It is independent of AllowAuctions,
            // AllowAuctionInfo and IsEAuctionsResourceActive, which are created later.
            this.ShowEAuctionWidget = new BooleanValueNode();
            this.AddChildNode(this.ShowEAuctionWidget);
            // AuctionState holds one enum value, while AuctionStates, on the next pair of lines,
            // is a collection of the same node type. A value in one does not have to appear in the
            // other.
            this.AuctionState = new AuctionStateValueNode();
            this.AddChildNode(this.AuctionState);
            this.AuctionStates = new AuctionStateValueNodeCollection();
            this.AddChildNode(this.AuctionStates);
            // AuctionRoundNumber is Int64, whereas CurrentSelectedRound near the end is Int32, so
            // moving a round number between them needs a cast.
            this.AuctionRoundNumber = new Int64ValueNode();
            this.AddChildNode(this.AuctionRoundNumber);
            // AuctionStartDate and AuctionExpectedEndDate are set independently; this constructor
            // does not check that the start comes before the expected end.
            this.AuctionStartDate = new DateTimeValueNode();
            this.AddChildNode(this.AuctionStartDate);
            this.AuctionExpectedEndDate = new DateTimeValueNode();
            this.AddChildNode(this.AuctionExpectedEndDate);
            // AuctionCurrentRequestUniqueIdentifier is a string separate from
            // SelectedRequestUniqueIdentifier, so the auction can point at a different request
            // than the selected one.
            this.AuctionCurrentRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.AuctionCurrentRequestUniqueIdentifier);
            // CategoryTypes is a collection of category type rows. CompanySearchCategoryTypeCode
            // is a plain string, and CompanySearchCategory is a single category node. None of them
            // is filtered by the others here.
            this.CategoryTypes = new CategoryTypeRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CategoryTypes);
            this.CompanySearchCategoryTypeCode = new StringValueNode();
            this.AddChildNode(this.CompanySearchCategoryTypeCode);
            this.CompanySearchCategory = new CategoryRefDataModelValueNode();
            this.AddChildNode(this.CompanySearchCategory);
            // GeneralMessages shares its row type with Clarifications, ErrorsAndOmissions and
            // BuyerMessagesWidgetSource, but all four are distinct collections that are filled
            // independently.
            this.GeneralMessages = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.GeneralMessages);
            // CompaniesInterestedMessageRecipients and CompaniesExternalProposal, two steps below,
            // hold the same company search row type as separate instances.
            this.CompaniesInterestedMessageRecipients = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesInterestedMessageRecipients);
            this.HasDocumentsToSend = new BooleanValueNode();
            this.AddChildNode(this.HasDocumentsToSend);
            this.CompaniesExternalProposal = new CompanySearchWithInterestsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesExternalProposal);
            // SelectedCompanyExternalProposal holds strings, not company rows, so nothing here
            // checks that its entries match rows in CompaniesExternalProposal.
            this.SelectedCompanyExternalProposal = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedCompanyExternalProposal);
            this.CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(this.CurrentStep);
            // CurrentDossier and CurrentPPI are single model nodes, each created empty; their
            // identifier strings live in separate children created earlier.
            this.CurrentDossier = new BuyerDossierModelValueNode();
            this.AddChildNode(this.CurrentDossier);
            this.CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(this.CurrentPPI);
            // SelectedNegotiationsForDeletion is a string collection and is not tied to the
            // negotiation request collections created next.
            this.SelectedNegotiationsForDeletion = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedNegotiationsForDeletion);
            // The draft list, the full list and the grid of negotiation requests are three
            // separate collections of the same result type. Each one can hold different rows.
            this.NegotiationRequestListInDraftState = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationRequestListInDraftState);
            this.NegotiationRequestList = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationRequestList);
            this.NegotiationGrid = new GetNegotiationRequestsByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationGrid);
            // NegotiationWidgetSearchCriteria is a free string kept apart from
            // NegotiationRequestsGridSortOrder; search and sort are stored in separate nodes.
            this.NegotiationWidgetSearchCriteria = new StringValueNode();
            this.AddChildNode(this.NegotiationWidgetSearchCriteria);
            // TasksList, RelatedDossiersList and ComparativeAnalysisList each use a distinct query
            // result row type.
            this.TasksList = new GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.TasksList);
            this.RelatedDossiersList = new GetBuyerDossierChildrenQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RelatedDossiersList);
            this.ComparativeAnalysisList = new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ComparativeAnalysisList);
            // AwardList and AwardListGrid are built as separate collection instances of the same
            // type. Changing the rows in one does not change the other.
            this.AwardList = new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AwardList);
            this.AwardListGrid = new GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AwardListGrid);
            // BuyerCatalogListGrid is a grid collection with no separate list counterpart, unlike
            // the award, evaluation sheet and reply collections, which each come as a list and a
            // grid.
            this.BuyerCatalogListGrid = new BuyerCatalogByPPIQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BuyerCatalogListGrid);
            // AwardListSearchCriteria is separate from AwardGridSortOrder near the end; the search
            // text and the sort order are stored apart.
            this.AwardListSearchCriteria = new StringValueNode();
            this.AddChildNode(this.AwardListSearchCriteria);
            // AmendmentsList and AmendmentsListAll share a row type but are separate instances, so
            // one can be a subset of the other only if other code fills them that way.
            this.AmendmentsList = new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AmendmentsList);
            this.AmendmentsListAll = new GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AmendmentsListAll);
            // EnvelopesList holds envelope rows, while SelectedDocsIds is a string collection;
            // nothing here requires the selected identifiers to belong to any listed row.
            this.EnvelopesList = new InboxEnvelopeWidgetSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EnvelopesList);
            this.SelectedDocsIds = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedDocsIds);
            // InboxItems, InboxUniqueIdentifier and the CurrentInbox node created later are three
            // separate children; the identifier is not read from CurrentInbox.
            this.InboxItems = new OpeningPhaseModelValueNodeCollectionValueNode();
            this.AddChildNode(this.InboxItems);
            this.InboxUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.InboxUniqueIdentifier);
            this.Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Clarifications);
            // ClarificationsDueDate is a separate DateTime node from
            // DueDateForReceivingClarifications. The two are set independently.
            this.ClarificationsDueDate = new DateTimeValueNode();
            this.AddChildNode(this.ClarificationsDueDate);
            this.ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ErrorsAndOmissions);
            // Receipts uses its own buyer receipt row type, distinct from every message collection
            // around it.
            this.Receipts = new BuyerReceiptSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Receipts);
            // The two active-request message box identifiers are Int64 nodes set independently of
            // the Clarifications and ErrorsAndOmissions collections they sit beside.
            this.ActiveRequestClarificationsMessageBoxId = new Int64ValueNode();
            this.AddChildNode(this.ActiveRequestClarificationsMessageBoxId);
            this.ActiveRequestErrorsAndOmissionsMessageBoxId = new Int64ValueNode();
            this.AddChildNode(this.ActiveRequestErrorsAndOmissionsMessageBoxId);
            // IsPrintPdfActionAvailable starts a run of action-availability flags. Each is its own
            // Boolean node, and none is computed from another in this constructor.
            this.IsPrintPdfActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsPrintPdfActionAvailable);
            this.IsCreateMessageActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateMessageActionAvailable);
            this.IsCreateTaskActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateTaskActionAvailable);
            this.IsCopyBuyerDossierActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCopyBuyerDossierActionAvailable);
            this.IsCreateBuyerDossierActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateBuyerDossierActionAvailable);
            this.IsCreateRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateRequestActionAvailable);
            // IsCreateNewRequestActionAvailable is a separate flag from
            // IsCreateRequestActionAvailable on the line pair above, so each must be set on its
            // own.
            this.IsCreateNewRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateNewRequestActionAvailable);
            this.IsCreateSecondFaseRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateSecondFaseRequestActionAvailable);
            // InRequestCreation and RequestCreationFinished, a few lines down, are separate flags;
            // nothing here keeps them opposite, so both can be true or both false at once.
            this.InRequestCreation = new BooleanValueNode();
            this.AddChildNode(this.InRequestCreation);
            // ONLVDownloadFilesHash and ONLVDownloadFilesName are two string collections; nothing
            // here keeps their lengths equal or pairs their entries by index.
            this.IsONLVDonwloadActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsONLVDonwloadActionAvailable);
            this.ONLVDownloadFilesHash = new StringValueNodeCollection();
            this.AddChildNode(this.ONLVDownloadFilesHash);
            this.ONLVDownloadFilesName = new StringValueNodeCollection();
            this.AddChildNode(this.ONLVDownloadFilesName);
            // ONLVDownloadZipFileName is a single string, separate from the per-file name
            // collection above it.
            this.ONLVDownloadZipFileName = new StringValueNode();
            this.AddChildNode(this.ONLVDownloadZipFileName);
            this.RequestCreationFinished = new BooleanValueNode();
            this.AddChildNode(this.RequestCreationFinished);
            this.IsCopyRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCopyRequestActionAvailable);
            this.IsCreateNegotiationRequestActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateNegotiationRequestActionAvailable);
            this.IsCreateAmendmentActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateAmendmentActionAvailable);
            this.IsCreateComparativeMapActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateComparativeMapActionAvailable);
            this.IsCreateEvaluationSheetActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateEvaluationSheetActionAvailable);
            // The external proposal action flag and the external proposal widget flag are separate
            // nodes, so the widget can be shown while the action is off, or the other way round.
            this.IsCreateExternalProposalActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateExternalProposalActionAvailable);
            this.IsCreateExternalProposalWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateExternalProposalWidgetAvailable);
            this.IsCreateAwardActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateAwardActionAvailable);
            // IsRedirectToCreateClarificationsActionAvailable and
            // IsCreateClarificationActionAvailable are two independent flags.
            this.IsRedirectToCreateClarificationsActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsRedirectToCreateClarificationsActionAvailable);
            this.IsCreateClarificationActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateClarificationActionAvailable);
            this.IsChangeProcedureTeamAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsChangeProcedureTeamAvailable);
            // AllowNegotiationRequests, AllowAuctions and AllowAuctionInfo are independent of the
            // action-availability flags above.
            this.AllowNegotiationRequests = new BooleanValueNode();
            this.AddChildNode(this.AllowNegotiationRequests);
            this.AllowAuctions = new BooleanValueNode();
            this.AddChildNode(this.AllowAuctions);
            this.AllowAuctionInfo = new BooleanValueNode();
            this.AddChildNode(this.AllowAuctionInfo);
            // HasEauctionOffer and IsEAuctionsResourceActive are independent of the auction state
            // nodes earlier in the constructor.
            this.HasEauctionOffer = new BooleanValueNode();
            this.AddChildNode(this.HasEauctionOffer);
            this.IsEAuctionsResourceActive = new BooleanValueNode();
            this.AddChildNode(this.IsEAuctionsResourceActive);
            this.IsExportAllDocumentsAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsExportAllDocumentsAvailable);
            // The three ELAK flags (send available, view available, sending finished) are
            // separate, and nothing here orders them.
            this.IsSendToELAKAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsSendToELAKAvailable);
            this.IsViewDocumentsSentToELAKAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsViewDocumentsSentToELAKAvailable);
            this.SendingToELAKFinished = new BooleanValueNode();
            this.AddChildNode(this.SendingToELAKFinished);
            // The start index, end index and page number for companies to invite are three
            // independent Int32 nodes. Nothing here keeps them consistent with each other.
            this.CompaniesToInviteStartIndex = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteStartIndex);
            this.CompaniesToInviteEndIndex = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteEndIndex);
            this.CompaniesToInvitePageNumber = new Int32ValueNode();
            this.AddChildNode(this.CompaniesToInvitePageNumber);
            // NewProcTeamId is an Int64 that is not checked against the rows in AvaiableTeams.
            this.AvaiableTeams = new ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AvaiableTeams);
            this.NewProcTeamId = new Int64ValueNode();
            this.AddChildNode(this.NewProcTeamId);
            // DocumentsList and AdditionalLocationsList hold different model row types and are
            // unrelated to SelectedDocsIds.
            this.DocumentsList = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocumentsList);
            this.AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AdditionalLocationsList);
            // TaskApprovalModelKey and HasEvaluationModel are independent of each other and of the
            // evaluation sheet collections.
            this.TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(this.TaskApprovalModelKey);
            this.HasEvaluationModel = new BooleanValueNode();
            this.AddChildNode(this.HasEvaluationModel);
            // Events and EventsWidgetSource, further down, share a row type but are distinct
            // collections.
            this.Events = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Events);
            this.CurrentDetails = new WallDetailsModelValueNode();
            this.AddChildNode(this.CurrentDetails);
            // WallFilters and WallOrderFilters are collections, while SelectedFilter and
            // SelectedOrderFilter are single nodes of the matching type. Nothing here requires a
            // selection to be one of the collection's members.
            this.WallFilters = new WallFiltersValueNodeCollection();
            this.AddChildNode(this.WallFilters);
            this.SelectedFilter = new WallFiltersValueNode();
            this.AddChildNode(this.SelectedFilter);
            this.WallOrderFilters = new WallOrderFiltersValueNodeCollection();
            this.AddChildNode(this.WallOrderFilters);
            this.SelectedOrderFilter = new WallOrderFiltersValueNode();
            this.AddChildNode(this.SelectedOrderFilter);
            // ShowTeamAlert, UsingTeams and CreateTeamAutomatically are separate flags with no
            // rule linking them here.
            this.ShowTeamAlert = new BooleanValueNode();
            this.AddChildNode(this.ShowTeamAlert);
            this.UsingTeams = new BooleanValueNode();
            this.AddChildNode(this.UsingTeams);
            // CompanyUserCodes is a string collection; BUs, on the next pair, holds
            // GetBusinessUnitsByCompanyCodeQueryResultSetModel rows, and neither is filtered by
            // the other here.
            this.CompanyUserCodes = new StringValueNodeCollection();
            this.AddChildNode(this.CompanyUserCodes);
            this.BUs = new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BUs);
            this.AvaiableUsersGroups = new UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AvaiableUsersGroups);
            this.CreateTeamAutomatically = new BooleanValueNode();
            this.AddChildNode(this.CreateTeamAutomatically);
            // Each disclaimer string is paired with an IsPublic flag, and both are separate from
            // BiddersListIsPublished and BiddersRepliesListIsPublished further down.
            this.DisclaimerBiddersList = new StringValueNode();
            this.AddChildNode(this.DisclaimerBiddersList);
            this.BiddersListIsPublic = new BooleanValueNode();
            this.AddChildNode(this.BiddersListIsPublic);
            this.DisclaimerBiddersProposalsList = new StringValueNode();
            this.AddChildNode(this.DisclaimerBiddersProposalsList);
            this.BiddersProposalsListIsPublic = new BooleanValueNode();
            this.AddChildNode(this.BiddersProposalsListIsPublic);
            // The clarification and errors-and-omissions filter identifiers are strings that are
            // not checked against the message collections.
            this.FilterClarificationsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.FilterClarificationsUniqueIdentifier);
            this.FilterErrorsAndOmissionsUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.FilterErrorsAndOmissionsUniqueIdentifier);
            // RequestReferenceToCopy is separate from RequestUIdBeingCloned; one is a reference
            // and the other an identifier, held in different nodes.
            this.RequestReferenceToCopy = new StringValueNode();
            this.AddChildNode(this.RequestReferenceToCopy);
            // Reply creation and request cloning each use an identifier node plus a finished flag.
            // The constructor sets neither, so each flag starts at its default.
            this.ReplyUIdBeingCreated = new StringValueNode();
            this.AddChildNode(this.ReplyUIdBeingCreated);
            this.HasReplyCreationFinished = new BooleanValueNode();
            this.AddChildNode(this.HasReplyCreationFinished);
            this.RequestUIdBeingCloned = new StringValueNode();
            this.AddChildNode(this.RequestUIdBeingCloned);
            this.HasRequestCloningFinished = new BooleanValueNode();
            this.AddChildNode(this.HasRequestCloningFinished);
            // RequestProfileDocUniqueName stands alone; no document collection is consulted for
            // it.
            this.RequestProfileDocUniqueName = new StringValueNode();
            this.AddChildNode(this.RequestProfileDocUniqueName);
            // ContractWidgetCurrentRequest is a string, not an entry of ContractWidgetRequests, so
            // it is not tied to a row in that collection.
            this.ContractWidgetCurrentRequest = new StringValueNode();
            this.AddChildNode(this.ContractWidgetCurrentRequest);
            this.ContractWidgetRequests = new ProcedureRequestModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractWidgetRequests);
            // The contract rows and the contract grid rows are separate instances of the same
            // collection type.
            this.ContractWidgetContracts = new ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractWidgetContracts);
            this.ContractWidgetContractsGrid = new ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractWidgetContractsGrid);
            // ContractWidgetSearchCriteria and ContractGridSortOrder, near the end, are stored
            // separately.
            this.ContractWidgetSearchCriteria = new StringValueNode();
            this.AddChildNode(this.ContractWidgetSearchCriteria);
            // IsCreateContractActionAvailable sits with the contract widget nodes but is set
            // independently of them.
            this.IsCreateContractActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateContractActionAvailable);
            // This comparative grid is a separate instance from ComparativeAnalysisList, even
            // though both have the same type.
            this.ComparativeMapWidgetComparativeGrid = new GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ComparativeMapWidgetComparativeGrid);
            // ComparativeMapWidgetSearchCriteria is separate from
            // ComparativeAnalysisGridSortOrder.
            this.ComparativeMapWidgetSearchCriteria = new StringValueNode();
            this.AddChildNode(this.ComparativeMapWidgetSearchCriteria);
            // IsOpeningPhase, IsAutomaticallyOpen, IsExternalProposal and IsFenlalioConnect are
            // independent flags with no exclusivity enforced here.
            this.IsOpeningPhase = new BooleanValueNode();
            this.AddChildNode(this.IsOpeningPhase);
            this.IsAutomaticallyOpen = new BooleanValueNode();
            this.AddChildNode(this.IsAutomaticallyOpen);
            this.IsExternalProposal = new BooleanValueNode();
            this.AddChildNode(this.IsExternalProposal);
            this.IsFenlalioConnect = new BooleanValueNode();
            this.AddChildNode(this.IsFenlalioConnect);
            // CurrentHorizontalTimeline is a single model node, and IsFullTimelineAvailable is a
            // separate flag, not computed from it.
            this.CurrentHorizontalTimeline = new HorizontalTimelineModelValueNode();
            this.AddChildNode(this.CurrentHorizontalTimeline);
            this.IsFullTimelineAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsFullTimelineAvailable);
            // EvaluationSheetList and EvaluationSheetGridList are separate instances of the same
            // collection type.
            this.EvaluationSheetList = new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EvaluationSheetList);
            this.EvaluationSheetGridList = new GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EvaluationSheetGridList);
            // EvaluationSheetListOrderBy and EvaluationSheetListGridSortOrder, near the end, are
            // two different strings, so ordering the list and sorting the grid are stored apart.
            this.EvaluationSheetListOrderBy = new StringValueNode();
            this.AddChildNode(this.EvaluationSheetListOrderBy);
            // BubbleChartItems is a single BubbleChartModelValueNode, not a collection, and
            // BubbleChartShowTotal is a separate flag.
            this.BubbleChartItems = new BubbleChartModelValueNode();
            this.AddChildNode(this.BubbleChartItems);
            this.BubbleChartShowTotal = new BooleanValueNode();
            this.AddChildNode(this.BubbleChartShowTotal);
            // HideCompanyNamesOnRepliesList does not change RepliesList itself in this code; it is
            // just another stored flag.
            this.HideCompanyNamesOnRepliesList = new BooleanValueNode();
            this.AddChildNode(this.HideCompanyNamesOnRepliesList);
            // RepliesList and RepliesGridList are separate instances of the same collection type.
            this.RepliesList = new BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RepliesList);
            this.RepliesGridList = new BuyerDossierWorkAreaProposalListModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RepliesGridList);
            // RepliesListOrderBy and RepliesListGridSortOrder are two separate strings.
            this.RepliesListOrderBy = new StringValueNode();
            this.AddChildNode(this.RepliesListOrderBy);
            this.CurrentInbox = new ProcedureInboxModelValueNode();
            this.AddChildNode(this.CurrentInbox);
            // DueDateForReceivingReplies and NextOpeningDateTime are DateTime nodes with no
            // ordering check between them.
            this.DueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(this.DueDateForReceivingReplies);
            this.NextOpeningDateTime = new DateTimeValueNode();
            this.AddChildNode(this.NextOpeningDateTime);
            // IsOpened and IsOpening, a few lines below, are separate flags, and nothing here
            // prevents both from being true.
            this.IsOpened = new BooleanValueNode();
            this.AddChildNode(this.IsOpened);
            // BiddersListIsPublished is distinct from BiddersListIsPublic; one node does not set
            // the other.
            this.BiddersListIsPublished = new BooleanValueNode();
            this.AddChildNode(this.BiddersListIsPublished);
            this.BiddersRepliesListIsPublished = new BooleanValueNode();
            this.AddChildNode(this.BiddersRepliesListIsPublished);
            this.IsOpening = new BooleanValueNode();
            this.AddChildNode(this.IsOpening);
            // IsPrivateProcedure, ShowExternalRepliesImagesCol and IsGridActionsAvailable are
            // independent flags.
            this.IsPrivateProcedure = new BooleanValueNode();
            this.AddChildNode(this.IsPrivateProcedure);
            this.ShowExternalRepliesImagesCol = new BooleanValueNode();
            this.AddChildNode(this.ShowExternalRepliesImagesCol);
            this.IsGridActionsAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsGridActionsAvailable);
            // SupplierBusinessCardName is a single string, not tied to any reply row.
            this.SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(this.SupplierBusinessCardName);
            // The finish-draft-phase and finish-request availability flags are separate nodes.
            this.IsFinishProcedureDraftPhaseAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsFinishProcedureDraftPhaseAvailable);
            this.IsFinishRequestAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsFinishRequestAvailable);
            // PublishInterestedListAvailable is independent of CurrentInterestedListToPublish,
            // which is a single model node, and of its items collection.
            this.PublishInterestedListAvailable = new BooleanValueNode();
            this.AddChildNode(this.PublishInterestedListAvailable);
            this.CurrentInterestedListToPublish = new ProcedureInterestedListToPublishModelValueNode();
            this.AddChildNode(this.CurrentInterestedListToPublish);
            this.CurrentInterestedListToPublishItems = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentInterestedListToPublishItems);
            // These four collections share one item type but are distinct instances. Copying rows
            // between them is left to other code.
            this.InterestedListToPublishItems2Save = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.InterestedListToPublishItems2Save);
            this.SuppliersInterestedInReplyingList = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersInterestedInReplyingList);
            this.SuppliersInterestedInReplyingListAll = new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersInterestedInReplyingListAll);
            // The start index, end index and page number for the interested list are independent
            // Int32 nodes. Nothing here checks their ranges.
            this.InterestedListToPublishStartIdx = new Int32ValueNode();
            this.AddChildNode(this.InterestedListToPublishStartIdx);
            this.InterestedListToPublishEndIdx = new Int32ValueNode();
            this.AddChildNode(this.InterestedListToPublishEndIdx);
            this.InterestedListToPublishPageNumber = new Int32ValueNode();
            this.AddChildNode(this.InterestedListToPublishPageNumber);
            // InRequestEdition is separate from InRequestCreation.
            this.InRequestEdition = new BooleanValueNode();
            this.AddChildNode(this.InRequestEdition);
            // IsCanceledRequest, IsNegotiationRequest, IsEAuctionRequest and IsWaitingForReplies
            // are independent flags; nothing here makes the request kinds mutually exclusive.
            this.IsCanceledRequest = new BooleanValueNode();
            this.AddChildNode(this.IsCanceledRequest);
            this.IsNegotiationRequest = new BooleanValueNode();
            this.AddChildNode(this.IsNegotiationRequest);
            this.IsEAuctionRequest = new BooleanValueNode();
            this.AddChildNode(this.IsEAuctionRequest);
            this.IsWaitingForReplies = new BooleanValueNode();
            this.AddChildNode(this.IsWaitingForReplies);
            // NegotiationRoundsList holds select-option rows, CurrentSelectedRound is an Int32,
            // and NegotiationRoundLastUniqueIdentifier is a string. The selected round is not
            // checked against the list.
            this.NegotiationRoundsList = new SelectOptionModelModelValueNodeCollectionValueNode();
            this.AddChildNode(this.NegotiationRoundsList);
            this.CurrentSelectedRound = new Int32ValueNode();
            this.AddChildNode(this.CurrentSelectedRound);
            this.NegotiationRoundLastUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.NegotiationRoundLastUniqueIdentifier);
            // CountDownDateHelpText, CountDownDateDefinedInPPI and IsNoRepliesCountDownLabelHidden
            // are stored separately, and none is derived from the DateTime nodes.
            this.CountDownDateHelpText = new StringValueNode();
            this.AddChildNode(this.CountDownDateHelpText);
            this.CountDownDateDefinedInPPI = new BooleanValueNode();
            this.AddChildNode(this.CountDownDateDefinedInPPI);
            this.IsNoRepliesCountDownLabelHidden = new BooleanValueNode();
            this.AddChildNode(this.IsNoRepliesCountDownLabelHidden);
            this.PhasesModalTitle = new StringValueNode();
            this.AddChildNode(this.PhasesModalTitle);
            // AssessmentState is an enum-typed node, separate from HasAssessmentInProcedureInbox
            // further down.
            this.AssessmentState = new OpeningPhaseAssessmentStateValueNode();
            this.AddChildNode(this.AssessmentState);
            // AllowReplies and IsAwarded are independent flags.
            this.AllowReplies = new BooleanValueNode();
            this.AddChildNode(this.AllowReplies);
            this.IsAwarded = new BooleanValueNode();
            this.AddChildNode(this.IsAwarded);
            this.EventsWidgetSource = new BusinessEventModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EventsWidgetSource);
            // SuppliersInterestedSource uses a different row type from
            // SuppliersInterestedInReplyingList, so rows cannot be moved between them without
            // conversion.
            this.SuppliersInterestedSource = new GetRequestInterestedSuppliersQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersInterestedSource);
            this.BuyerMessagesWidgetSource = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BuyerMessagesWidgetSource);
            // HasAsynchronousDocuments and HasAssessmentInProcedureInbox are separate flags.
            this.HasAsynchronousDocuments = new BooleanValueNode();
            this.AddChildNode(this.HasAsynchronousDocuments);
            this.HasAssessmentInProcedureInbox = new BooleanValueNode();
            this.AddChildNode(this.HasAssessmentInProcedureInbox);
            // IsDPSMode, ShowConfirmDialogBeforeAcquisitionStart and HasOpenProtocol are
            // independent flags.
            this.IsDPSMode = new BooleanValueNode();
            this.AddChildNode(this.IsDPSMode);
            this.ShowConfirmDialogBeforeAcquisitionStart = new BooleanValueNode();
            this.AddChildNode(this.ShowConfirmDialogBeforeAcquisitionStart);
            this.HasOpenProtocol = new BooleanValueNode();
            this.AddChildNode(this.HasOpenProtocol);
            // IsRequestSimple starts the simple-tender nodes. None of them is gated on this flag
            // here, so each must be set on its own.
            this.IsRequestSimple = new BooleanValueNode();
            this.AddChildNode(this.IsRequestSimple);
            this.IsCreateAmendmentSimpleActionAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsCreateAmendmentSimpleActionAvailable);
            this.CanAwardSimpleTender = new BooleanValueNode();
            this.AddChildNode(this.CanAwardSimpleTender);
            // AwardReplyIdentifier is a string not checked against the reply collections.
            this.AwardReplyIdentifier = new StringValueNode();
            this.AddChildNode(this.AwardReplyIdentifier);
            this.DecimalPlacesSimpleTender = new Int32ValueNode();
            this.AddChildNode(this.DecimalPlacesSimpleTender);
            // IsPublishRepliesListAvailable is separate from BiddersRepliesListIsPublished.
            this.IsPublishRepliesListAvailable = new BooleanValueNode();
            this.AddChildNode(this.IsPublishRepliesListAvailable);
            // EnableStateAndReason, ListCanBePublic and AllowMultiplesInstances are independent
            // flags.
            this.EnableStateAndReason = new BooleanValueNode();
            this.AddChildNode(this.EnableStateAndReason);
            this.ListCanBePublic = new BooleanValueNode();
            this.AddChildNode(this.ListCanBePublic);
            this.AllowMultiplesInstances = new BooleanValueNode();
            this.AddChildNode(this.AllowMultiplesInstances);
            // Each grid keeps its own sort order string. Changing one grid's sort does not affect
            // the others.
            this.RepliesListGridSortOrder = new StringValueNode();
            this.AddChildNode(this.RepliesListGridSortOrder);
            this.AwardGridSortOrder = new StringValueNode();
            this.AddChildNode(this.AwardGridSortOrder);
            this.ContractGridSortOrder = new StringValueNode();
            this.AddChildNode(this.ContractGridSortOrder);
            this.ComparativeAnalysisGridSortOrder = new StringValueNode();
            this.AddChildNode(this.ComparativeAnalysisGridSortOrder);
            this.NegotiationRequestsGridSortOrder = new StringValueNode();
            this.AddChildNode(this.NegotiationRequestsGridSortOrder);
            this.EvaluationSheetListGridSortOrder = new StringValueNode();
            this.AddChildNode(this.EvaluationSheetListGridSortOrder);
            // WidgetAuctionModelKey is the last child added. A new node belongs before the end of
            // the region so that it is still created and added before the Validator assignment.
            this.WidgetAuctionModelKey = new StringValueNode();
            this.AddChildNode(this.WidgetAuctionModelKey);
            #endregion
            // The validator is assigned last, after every child node has been created and added.
            this.Validator = new BuyerWorkAreaSpecificAreaGridsModelValidator();
        }
        /// <summary>
        /// This field is declared after the constructor, but its default initializer still runs
        /// before the constructor body. The perspective assigned there therefore overwrites this
        /// default and is not reset by it.
        /// </summary>
        private System.Nullable<BuyerWorkAreaSpecificAreaGridsPerspectiveEnum> _enumCurrentPerspective = default;
    }
}
