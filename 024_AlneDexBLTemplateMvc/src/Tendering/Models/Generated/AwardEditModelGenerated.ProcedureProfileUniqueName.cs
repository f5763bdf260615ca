/*
 * Holds the node-typed state of an abstract, serializable award edit model: attachments,
 * qualification items, notes and non-compliances, preliminary and final reports, prices,
 * evaluation settings, selections and display flags. Every property is a virtual pass-through over
 * a private field: the getter returns the field as it is, and the setter stores the value with no
 * validation, defaulting or change notification. All setters except StepManager's are protected,
 * so only this class or a subclass can swap a node instance, while outside code can only read it.
 * Because the class is abstract, it is used only through a derived type, which may also override
 * any of these properties.
 */
using System;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[System.SerializableAttribute()]
	public abstract partial class AwardEditModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Every property in the class follows this pattern. The base getter does no null check and
		/// no lazy creation, so a node that was never assigned reads back as its field's default.
		/// </summary>
		public virtual StringValueNode ProcedureProfileUniqueName { get { return _procedureProfileUniqueName; } protected set { _procedureProfileUniqueName = value; } }
		
		public virtual StringValueNode CustomerCategoryCode { get { return _customerCategoryCode; } protected set { _customerCategoryCode = value; } }
		
		/// <summary>
		/// This is a single settings node rather than a collection. An override may hand out a
		/// different node, but the base implementation only returns what was last stored through
		/// the protected setter.
		/// </summary>
		public virtual FenlalioConnectCompanySettingsModelValueNode ConnectSettings { get { return _connectSettings; } protected set { _connectSettings = value; } }
		
		/// <summary>
		/// AwardAttachmentsSelector holds Int64 values, while Attachments holds document model
		/// nodes. Nothing in this class links the two, so code that maps selected values onto
		/// attachments has to read both and match them itself.
		/// </summary>
		public virtual Int64ValueNodeCollection AwardAttachmentsSelector { get { return _awardAttachmentsSelector; } protected set { _awardAttachmentsSelector = value; } }
		
		public virtual DocumentModelValueNodeCollectionValueNode Attachments { get { return _attachments; } protected set { _attachments = value; } }
		
		/// <summary>
		/// This is a stored flag, not computed from any date or clock here. It reflects only the
		/// value last assigned, so it can be stale if the underlying window changes after it was
		/// set.
		/// </summary>
		public virtual BooleanValueNode AwardCreationTimeWindowExpired { get { return _awardCreationTimeWindowExpired; } protected set { _awardCreationTimeWindowExpired = value; } }
		
		/// <summary>
		/// SIIFExpenseTypes and SIIFBudgetOrigins are enum-node collections of different types.
		/// They are stored independently, and replacing one list leaves the other untouched.
		/// </summary>
		public virtual ExpenseTypeEnumValueNodeCollection SIIFExpenseTypes { get { return _sIIFExpenseTypes; } protected set { _sIIFExpenseTypes = value; } }
		
		public virtual BudgetOriginEnumValueNodeCollection SIIFBudgetOrigins { get { return _sIIFBudgetOrigins; } protected set { _sIIFBudgetOrigins = value; } }
		
		public virtual BooleanValueNode CompanyRegisterInSIIF { get { return _companyRegisterInSIIF; } protected set { _companyRegisterInSIIF = value; } }
		
		public virtual StringValueNode PCICode { get { return _pCICode; } protected set { _pCICode = value; } }
		
		/// <summary>
		/// Selections here are held in a StringValueNodeCollection, unlike the Int64 selectors
		/// elsewhere in the class, so values compared against this list must be strings.
		/// </summary>
		public virtual StringValueNodeCollection SelectedSIIFIntegrationItems { get { return _selectedSIIFIntegrationItems; } protected set { _selectedSIIFIntegrationItems = value; } }
		
		public virtual BooleanValueNode BudgetSettingsVisible { get { return _budgetSettingsVisible; } protected set { _budgetSettingsVisible = value; } }
		
		/// <summary>
		/// The available items are kept as item model nodes, while
		/// SelectedPartiesForLotteryDesqualification below holds Int64 values. No member here
		/// checks that each selected value corresponds to an available item, or drops selections
		/// when the available list is replaced.
		/// </summary>
		public virtual AwardQualificationItemModelValueNodeCollectionValueNode AvailablePartiesForLotteryDesqualification { get { return _availablePartiesForLotteryDesqualification; } protected set { _availablePartiesForLotteryDesqualification = value; } }
		
		/// <summary>
		/// This is a separate collection from the lottery selection below, so the same value can be
		/// present in both; nothing in this class prevents that overlap.
		/// </summary>
		public virtual Int64ValueNodeCollection SelectedPartiesForQualification { get { return _selectedPartiesForQualification; } protected set { _selectedPartiesForQualification = value; } }
		
		public virtual Int64ValueNodeCollection SelectedPartiesForLotteryDesqualification { get { return _selectedPartiesForLotteryDesqualification; } protected set { _selectedPartiesForLotteryDesqualification = value; } }
		
		/// <summary>
		/// AllNonCompliances and AllInboxNonCompliances share one node type but are distinct slots.
		/// Assigning one does not populate or clear the other.
		/// </summary>
		public virtual InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode AllNonCompliances { get { return _allNonCompliances; } protected set { _allNonCompliances = value; } }
		
		public virtual AwardItemResultValueNodeCollection QualificationOptions { get { return _qualificationOptions; } protected set { _qualificationOptions = value; } }
		
		public virtual OpeningPhaseAssessmentStateValueNode AssessmentState { get { return _assessmentState; } protected set { _assessmentState = value; } }
		
		public virtual BooleanValueNode HasLeadTime { get { return _hasLeadTime; } protected set { _hasLeadTime = value; } }
		
		public virtual BooleanValueNode ReplyPriceEdit { get { return _replyPriceEdit; } protected set { _replyPriceEdit = value; } }
		
		public virtual BooleanValueNode HasEvaluations { get { return _hasEvaluations; } protected set { _hasEvaluations = value; } }
		
		public virtual BooleanValueNode IsAutomaticallyOpen { get { return _isAutomaticallyOpen; } protected set { _isAutomaticallyOpen = value; } }
		
		public virtual BooleanValueNode ShowDisqualifyButton { get { return _showDisqualifyButton; } protected set { _showDisqualifyButton = value; } }
		
		public virtual StringValueNode PriceListTitle { get { return _priceListTitle; } protected set { _priceListTitle = value; } }
		
		public virtual BooleanValueNode HasMultipleOpeningPhases { get { return _hasMultipleOpeningPhases; } protected set { _hasMultipleOpeningPhases = value; } }
		
		/// <summary>
		/// The current inbox is described by an Int64 id here and a string identifier in the next
		/// property. Each setter replaces only its own node, so code that changes one must set the
		/// other too if both are to describe the same inbox.
		/// </summary>
		public virtual Int64ValueNode CurrentProcedureInboxId { get { return _currentProcedureInboxId; } protected set { _currentProcedureInboxId = value; } }
		
		public virtual StringValueNode CurrentProcedureInboxUniqueIdentifier { get { return _currentProcedureInboxUniqueIdentifier; } protected set { _currentProcedureInboxUniqueIdentifier = value; } }
		
		public virtual Int64ValueNode CurrentRequestSelectedPhaseId { get { return _currentRequestSelectedPhaseId; } protected set { _currentRequestSelectedPhaseId = value; } }
		
		/// <summary>
		/// CurrentInboxStep is a single step metadata node and is not tied to StepManager.
		/// Replacing the step manager does not update this node, and setting this node does not
		/// change the step manager.
		/// </summary>
		public virtual StepMetaDataModelValueNode CurrentInboxStep { get { return _currentInboxStep; } protected set { _currentInboxStep = value; } }
		
		public virtual BooleanValueNode SinglePhaseRequest { get { return _singlePhaseRequest; } protected set { _singlePhaseRequest = value; } }
		
		public virtual GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode AwardQualificationItems { get { return _awardQualificationItems; } protected set { _awardQualificationItems = value; } }
		
		public virtual BooleanValueNode ProposalsOpened { get { return _proposalsOpened; } protected set { _proposalsOpened = value; } }
		
		public virtual StringValueNode MarketCode { get { return _marketCode; } protected set { _marketCode = value; } }
		
		public virtual BooleanValueNode ProceedAwardNoEAuction { get { return _proceedAwardNoEAuction; } protected set { _proceedAwardNoEAuction = value; } }
		
		public virtual BooleanValueNode HasEAuctions { get { return _hasEAuctions; } protected set { _hasEAuctions = value; } }
		
		public virtual BooleanValueNode MandatoryFinishAssessment { get { return _mandatoryFinishAssessment; } protected set { _mandatoryFinishAssessment = value; } }
		
		/// <summary>
		/// The selected item is held twice, as an Int64 id and as the item node in the next
		/// property. Neither setter updates the other, so a caller changing the selection must keep
		/// both in step.
		/// </summary>
		public virtual Int64ValueNode SelectedAwardQualificationItemId { get { return _selectedAwardQualificationItemId; } protected set { _selectedAwardQualificationItemId = value; } }
		
		public virtual AwardQualificationItemModelValueNode SelectedAwardQualificationItem { get { return _selectedAwardQualificationItem; } protected set { _selectedAwardQualificationItem = value; } }
		
		/// <summary>
		/// NonComplianceInEdition and NoteInEdition are single nodes beside the All… collections
		/// further down. Assigning one of them does not add it to, or remove it from, those
		/// collections.
		/// </summary>
		public virtual AwardQualificationItemNonComplianceModelValueNode NonComplianceInEdition { get { return _nonComplianceInEdition; } protected set { _nonComplianceInEdition = value; } }
		
		public virtual AwardQualificationItemNoteModelValueNode NoteInEdition { get { return _noteInEdition; } protected set { _noteInEdition = value; } }
		
		public virtual InboxEnvelopeNonComplianceTypeValueNodeCollection NonComplianceTypes { get { return _nonComplianceTypes; } protected set { _nonComplianceTypes = value; } }
		
		public virtual AwardQualificationItemNoteModelValueNodeCollectionValueNode AllAwardQualificationItemNotes { get { return _allAwardQualificationItemNotes; } protected set { _allAwardQualificationItemNotes = value; } }
		
		public virtual AwardQualificationItemNonComplianceModelValueNodeCollectionValueNode AllAwardQualificationItemNonCompliances { get { return _allAwardQualificationItemNonCompliances; } protected set { _allAwardQualificationItemNonCompliances = value; } }
		
		public virtual InboxEnvelopeNoteModelValueNodeCollectionValueNode AllInboxNotes { get { return _allInboxNotes; } protected set { _allInboxNotes = value; } }
		
		public virtual InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode AllInboxNonCompliances { get { return _allInboxNonCompliances; } protected set { _allInboxNonCompliances = value; } }
		
		public virtual StringValueNode AwardObjectionReplyModalTitle { get { return _awardObjectionReplyModalTitle; } protected set { _awardObjectionReplyModalTitle = value; } }
		
		/// <summary>
		/// CurrentPreliminaryReport and CurrentPreliminaryReportAux share a type but are separate
		/// slots. The same report node can be held by both, and replacing one leaves the other
		/// unchanged.
		/// </summary>
		public virtual PreliminaryReportModelValueNode CurrentPreliminaryReport { get { return _currentPreliminaryReport; } protected set { _currentPreliminaryReport = value; } }
		
		public virtual PreliminaryReportModelValueNodeCollectionValueNode PreliminaryReports { get { return _preliminaryReports; } protected set { _preliminaryReports = value; } }
		
		public virtual PreliminaryReportModelValueNode CurrentPreliminaryReportAux { get { return _currentPreliminaryReportAux; } protected set { _currentPreliminaryReportAux = value; } }
		
		/// <summary>
		/// This is its own Int64 collection. SelectedFRDocumentsIds further down has the same type
		/// but is separate, so the two selections never share entries unless a caller copies them.
		/// </summary>
		public virtual Int64ValueNodeCollection SelectedPRDocumentsIds { get { return _selectedPRDocumentsIds; } protected set { _selectedPRDocumentsIds = value; } }
		
		public virtual BooleanValueNode IsSelectedAllLots { get { return _isSelectedAllLots; } protected set { _isSelectedAllLots = value; } }
		
		public virtual StringValueNode ComparativeEvaluationUniqueIdentifier { get { return _comparativeEvaluationUniqueIdentifier; } protected set { _comparativeEvaluationUniqueIdentifier = value; } }
		
		public virtual EvaluationConfigMethodValueNode EvaluationMethod { get { return _evaluationMethod; } protected set { _evaluationMethod = value; } }
		
		public virtual BooleanValueNode IsEvaluationAreaVisible { get { return _isEvaluationAreaVisible; } protected set { _isEvaluationAreaVisible = value; } }
		
		public virtual AwardSupplierContractReportModelValueNodeCollectionValueNode CurrentAwardedSuppliersContracts { get { return _currentAwardedSuppliersContracts; } protected set { _currentAwardedSuppliersContracts = value; } }
		
		public virtual BooleanValueNode HasAwardSupplierReports { get { return _hasAwardSupplierReports; } protected set { _hasAwardSupplierReports = value; } }
		
		public virtual BooleanValueNode IsParticipantsViewSelected { get { return _isParticipantsViewSelected; } protected set { _isParticipantsViewSelected = value; } }
		
		/// <summary>
		/// CurrentFinalReport, FinalReports and FinalReportDocuments are independent nodes. Setting
		/// the current report does not add it to FinalReports or load its documents into
		/// FinalReportDocuments.
		/// </summary>
		public virtual FinalReportModelValueNode CurrentFinalReport { get { return _currentFinalReport; } protected set { _currentFinalReport = value; } }
		
		public virtual FinalReportModelValueNodeCollectionValueNode FinalReports { get { return _finalReports; } protected set { _finalReports = value; } }
		
		public virtual DocumentModelValueNodeCollectionValueNode FinalReportDocuments { get { return _finalReportDocuments; } protected set { _finalReportDocuments = value; } }
		
		public virtual Int64ValueNodeCollection SelectedFRDocumentsIds { get { return _selectedFRDocumentsIds; } protected set { _selectedFRDocumentsIds = value; } }
		
		/// <summary>
		/// These action flags and HasReports are stored, not derived. HasReports is not computed
		/// from PreliminaryReports or FinalReports, so it keeps its last value even after those
		/// collections are replaced.
		/// </summary>
		public virtual BooleanValueNode IsSendPreliminaryReportActionAvailable { get { return _isSendPreliminaryReportActionAvailable; } protected set { _isSendPreliminaryReportActionAvailable = value; } }
		
		public virtual BooleanValueNode IsCreateNewPreliminaryReportActionEnabled { get { return _isCreateNewPreliminaryReportActionEnabled; } protected set { _isCreateNewPreliminaryReportActionEnabled = value; } }
		
		public virtual BooleanValueNode IsCreateNewFinalReportActionEnabled { get { return _isCreateNewFinalReportActionEnabled; } protected set { _isCreateNewFinalReportActionEnabled = value; } }
		
		public virtual BooleanValueNode HasReports { get { return _hasReports; } protected set { _hasReports = value; } }
		
		public virtual StringValueNode CurrentContractUniqueIdentifier { get { return _currentContractUniqueIdentifier; } protected set { _currentContractUniqueIdentifier = value; } }
		
		/// <summary>
		/// CurrentAwardTotalValue is a DecimalValueNode and CurrentAwardTotalValueExtended is a
		/// StringValueNode, with no conversion between them. After the amount is changed, the text
		/// keeps its old value until it is set as well.
		/// </summary>
		public virtual DecimalValueNode CurrentAwardTotalValue { get { return _currentAwardTotalValue; } protected set { _currentAwardTotalValue = value; } }
		
		public virtual StringValueNode CurrentAwardTotalValueExtended { get { return _currentAwardTotalValueExtended; } protected set { _currentAwardTotalValueExtended = value; } }
		
		public virtual StringValueNode SelectedLotUniqueIdentifier { get { return _selectedLotUniqueIdentifier; } protected set { _selectedLotUniqueIdentifier = value; } }
		
		/// <summary>
		/// Both search criteria are free strings. This class applies no trimming, parsing or length
		/// limit to them.
		/// </summary>
		public virtual StringValueNode PartyQualificationListSearchCriteria { get { return _partyQualificationListSearchCriteria; } protected set { _partyQualificationListSearchCriteria = value; } }
		
		public virtual StringValueNode PartyQualificationItemListSearchCriteria { get { return _partyQualificationItemListSearchCriteria; } protected set { _partyQualificationItemListSearchCriteria = value; } }
		
		/// <summary>
		/// The three price visibility flags are independent. Any combination, including all false,
		/// can be stored, and nothing here enforces that at least one price is shown.
		/// </summary>
		public virtual BooleanValueNode ShowCostPrice { get { return _showCostPrice; } protected set { _showCostPrice = value; } }
		
		public virtual BooleanValueNode ShowSalesPrice { get { return _showSalesPrice; } protected set { _showSalesPrice = value; } }
		
		public virtual BooleanValueNode ShowCeilingPrice { get { return _showCeilingPrice; } protected set { _showCeilingPrice = value; } }
		
		public virtual StringValueNode ScreenConfigurationName { get { return _screenConfigurationName; } protected set { _screenConfigurationName = value; } }
		
		public virtual BooleanValueNode MandatoryToReplyAllObjections { get { return _mandatoryToReplyAllObjections; } protected set { _mandatoryToReplyAllObjections = value; } }
		
		public virtual BooleanValueNode StepReportsIsVisible { get { return _stepReportsIsVisible; } protected set { _stepReportsIsVisible = value; } }
		
		/// <summary>
		/// The page number, start index and end index are three separate Int32 nodes. No check here
		/// keeps start at or below end, or ties either index to the page, so whoever sets one is
		/// responsible for the others.
		/// </summary>
		public virtual Int32ValueNode LoadedAwardAttachmentsPage { get { return _loadedAwardAttachmentsPage; } protected set { _loadedAwardAttachmentsPage = value; } }
		
		public virtual Int32ValueNode AwardAttachmentsStartIndex { get { return _awardAttachmentsStartIndex; } protected set { _awardAttachmentsStartIndex = value; } }
		
		public virtual Int32ValueNode AwardAttachmentsEndIndex { get { return _awardAttachmentsEndIndex; } protected set { _awardAttachmentsEndIndex = value; } }
		
		/// <summary>
		/// ReportDocumentsAux, AnnouncementMessageAux and ReportTypeAux are extra slots alongside
		/// the main report nodes. Writing them does not change CurrentPreliminaryReport,
		/// CurrentFinalReport or their document collections.
		/// </summary>
		public virtual DocumentModelValueNodeCollectionValueNode ReportDocumentsAux { get { return _reportDocumentsAux; } protected set { _reportDocumentsAux = value; } }
		
		public virtual StringValueNode AnnouncementMessageAux { get { return _announcementMessageAux; } protected set { _announcementMessageAux = value; } }
		
		public virtual StringValueNode ReportTypeAux { get { return _reportTypeAux; } protected set { _reportTypeAux = value; } }
		
		public virtual StringValueNode ReportDetailsSupportTitle { get { return _reportDetailsSupportTitle; } protected set { _reportDetailsSupportTitle = value; } }
		
		public virtual StringValueNode PreliminaryReportsSentOnSpanLabel { get { return _preliminaryReportsSentOnSpanLabel; } protected set { _preliminaryReportsSentOnSpanLabel = value; } }
		
		public virtual BooleanValueNode PreliminaryReportObjectionsDueDateExpired { get { return _preliminaryReportObjectionsDueDateExpired; } protected set { _preliminaryReportObjectionsDueDateExpired = value; } }
		
		/// <summary>
		/// This flag is stored like every other node here. No property in this class reads it, so
		/// its effect depends entirely on the code that consumes the model.
		/// </summary>
		public virtual BooleanValueNode ForceReadOnlyMode { get { return _forceReadOnlyMode; } protected set { _forceReadOnlyMode = value; } }
		
		/// <summary>
		/// NewState is held as a string node rather than an enum node, so no set of allowed values
		/// is enforced when it is assigned.
		/// </summary>
		public virtual StringValueNode NewState { get { return _newState; } protected set { _newState = value; } }
		
		/// <summary>
		/// This is a collection of key/value integer pair nodes. Duplicate keys are not rejected by
		/// this class.
		/// </summary>
		public virtual KeyValueIntPairModelValueNodeCollectionValueNode QuestionnaireNumberOfItems { get { return _questionnaireNumberOfItems; } protected set { _questionnaireNumberOfItems = value; } }
		
		public virtual BooleanValueNode MultipleWinnerPerLot { get { return _multipleWinnerPerLot; } protected set { _multipleWinnerPerLot = value; } }
		
		public virtual BooleanValueNode DisclaimerAgreement { get { return _disclaimerAgreement; } protected set { _disclaimerAgreement = value; } }
		
		/// <summary>
		/// CurrentCurrency is a single reference data node. It is not linked to
		/// CurrentAwardTotalValue, so changing the currency does not reformat or convert the stored
		/// total.
		/// </summary>
		public virtual CurrencyRefDataModelValueNode CurrentCurrency { get { return _currentCurrency; } protected set { _currentCurrency = value; } }


		/// <summary>
		/// This is a string collection. Nothing here checks that SelectedLotUniqueIdentifier is one
		/// of its entries before that lot is treated as awardable.
		/// </summary>
		public virtual StringValueNodeCollection ListLotIdentifierCanBeAwarded { get { return _listLotIdentifierCanBeAwarded; } protected set { _listLotIdentifierCanBeAwarded = value; } }
		
		/// <summary>
		/// Unlike every other property in the class, StepManager has a public setter and is not a
		/// value node. Any caller holding the model can replace the step manager outright,
		/// including with null.
		/// </summary>
		public virtual MVCStepManager StepManager { get { return _stepManager; } set { _stepManager = value; } }
		
		/// <summary>
		/// This and the other …ModelKey properties below are plain string nodes. The class stores
		/// the keys but never looks anything up with them.
		/// </summary>
		public virtual StringValueNode IdentifiersSummaryWidgetModelKey { get { return _identifiersSummaryWidgetModelKey; } protected set { _identifiersSummaryWidgetModelKey = value; } }
		
		public virtual StringValueNode ComparativeEvaluationTreeModelKey { get { return _comparativeEvaluationTreeModelKey; } protected set { _comparativeEvaluationTreeModelKey = value; } }
		
		/// <summary>
		/// Both sort orders are free strings, so an unrecognised value is accepted here and only
		/// matters to the code that interprets it.
		/// </summary>
		public virtual StringValueNode PartyQualificationListSortOrder { get { return _partyQualificationListSortOrder; } protected set { _partyQualificationListSortOrder = value; } }
		
		public virtual StringValueNode PartyAndItemsQualificationListSortOrder { get { return _partyAndItemsQualificationListSortOrder; } protected set { _partyAndItemsQualificationListSortOrder = value; } }
		
		public virtual StringValueNode MapResumeModelKey { get { return _mapResumeModelKey; } protected set { _mapResumeModelKey = value; } }
		
		public virtual StringValueNode AwardTreeViewModelKey { get { return _awardTreeViewModelKey; } protected set { _awardTreeViewModelKey = value; } }
		
		public virtual StringValueNode ChangeReplyAssessmentModelKey { get { return _changeReplyAssessmentModelKey; } protected set { _changeReplyAssessmentModelKey = value; } }
		
		public virtual StringValueNode MapViewModelKey { get { return _mapViewModelKey; } protected set { _mapViewModelKey = value; } }
		
		public virtual StringValueNode ComparativeEvaluationTreeSVModelKey { get { return _comparativeEvaluationTreeSVModelKey; } protected set { _comparativeEvaluationTreeSVModelKey = value; } }



	}
}
