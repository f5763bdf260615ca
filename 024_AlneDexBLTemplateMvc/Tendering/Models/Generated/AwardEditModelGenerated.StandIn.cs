// Stand-in for the product's own generated code (not in the first commit): the piece of the award edit model that holds the fields
// its generated pieces' properties read and no piece declares (each of the property's type), and the screen's current perspective
// over the perspective field its constructor sets, its init action, and its map view and bill of quantities dialogs' (Default while none is set, as its other perspectives answer).
using System;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	public abstract partial class AwardEditModelGenerated
	{
		/// <summary>
		/// Null until assigned. The InitAction getter does not write its fallback back, so across
		/// reads the field still tells "never set" apart from an explicit View.
		/// </summary>
		private AwardEditInitActionEnum? _initAction;

		// The init action the constructor was given (View while none was, as the other edits' models answer).
		public AwardEditInitActionEnum InitAction
		{
			// Example: with the field null, two reads both return View and the field is still null
			// afterwards. Once the setter stores a value, that value comes back unchanged.
			get { return _initAction ?? AwardEditInitActionEnum.View; }
			set { _initAction = value; }
		}

		/// <summary>
		/// Each of the three perspective properties reads its own nullable field with its own
		/// Default fallback. Setting the map view's perspective leaves the main and bill of
		/// quantities perspectives as they were, and none of the getters stores its fallback.
		/// </summary>
		public AwardEditPerspectiveEnum CurrentPerspective
		{
			get { return _enumCurrentPerspective ?? AwardEditPerspectiveEnum.Default; }
			set { _enumCurrentPerspective = value; }
		}

		public AwardEditMapViewPerspectiveEnum CurrentPerspective_MapView
		{
			get { return _enumCurrentPerspective_MapView ?? AwardEditMapViewPerspectiveEnum.Default; }
			set { _enumCurrentPerspective_MapView = value; }
		}

		public AwardEditBillOfQuantitiesPerspectiveEnum CurrentPerspective_BillOfQuantities
		{
			get { return _enumCurrentPerspective_BillOfQuantities ?? AwardEditBillOfQuantitiesPerspectiveEnum.Default; }
			set { _enumCurrentPerspective_BillOfQuantities = value; }
		}

		/// <summary>
		/// Every field from here down is declared without an initializer, so each starts null, and
		/// the properties above touch none of them. Being private, they are reachable from any
		/// member of AwardEditModelGenerated but not from derived classes. Some types are written
		/// fully qualified and others by short name. C# resolves a short name through the enclosing
		/// namespaces before the using directives, so two spellings of one name are not by
		/// themselves proof of one type.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptComposedResult;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _addDocumentsFileSelection;
		/// <summary>
		/// The award qualification item non-compliance and note collections have their own types,
		/// distinct from the inbox envelope non-compliance and note collections declared just below
		/// them.
		/// </summary>
		private AwardQualificationItemNonComplianceModelValueNodeCollectionValueNode _allAwardQualificationItemNonCompliances;
		private AwardQualificationItemNoteModelValueNodeCollectionValueNode _allAwardQualificationItemNotes;
		/// <summary>
		/// _allInboxNonCompliances and _allNonCompliances are declared with the same collection
		/// type but are separate fields. Nothing here keeps their contents in step.
		/// </summary>
		private InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode _allInboxNonCompliances;
		private InboxEnvelopeNoteModelValueNodeCollectionValueNode _allInboxNotes;
		private InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode _allNonCompliances;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowDefaultTypeOverride;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowMultipleAwardInstances;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowOneContractPerLotOnly;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowToAddCommentsAndAttachmentsInProcurementContractThrowAward;
		private StringValueNode _announcementMessageAux;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _approvalWorkflowUniqueIdentifier;
		private OpeningPhaseAssessmentStateValueNode _assessmentState;
		private DocumentModelValueNodeCollectionValueNode _attachments;
		private AwardQualificationItemModelValueNodeCollectionValueNode _availablePartiesForLotteryDesqualification;
		private AlneDex.Mvc.Marketplace.Tendering.Models.GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _availablePartiesForQualification;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _availableReplies;
		private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _availableRequestLots;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNodeCollectionValueNode _availableSupplierItemsBySupplier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _avoidRankingValidation4PreliminaryReport;
		/// <summary>
		/// _awardAttachmentsStartIndex, _awardAttachmentsEndIndex and _loadedAwardAttachmentsPage
		/// are independent Int32 nodes, while _awardAttachmentsSelector holds Int64 values. No code
		/// here checks the indexes against each other or against the page.
		/// </summary>
		private Int32ValueNode _awardAttachmentsEndIndex;
		private Int64ValueNodeCollection _awardAttachmentsSelector;
		private Int32ValueNode _awardAttachmentsStartIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _awardConfirmFinished;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _awardCreationFinished;
		private BooleanValueNode _awardCreationTimeWindowExpired;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _awardLotIdentifiers;
		private StringValueNode _awardObjectionReplyModalTitle;
		private GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _awardQualificationItems;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _awardTaskAlertsCallbackAction;
		private StringValueNode _awardTreeViewModelKey;
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardTypeValueNodeCollection _awardTypes;
		private BooleanValueNode _budgetSettingsVisible;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessItemConfigName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessOperationName;
		private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _buyerCatalogDetails;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;
		/// <summary>
		/// _canceledAwardedSuppliers and _currentAwardedSuppliers share one fully qualified
		/// collection type but are separate nodes. Moving a supplier between them is not done here.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode _canceledAwardedSuppliers;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryRefDataCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryTypeName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _changeDocStatePostbackArguments;
		private StringValueNode _changeReplyAssessmentModelKey;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _checkAwardReportsSequence;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _checkRepliesClassificationSection;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _checkReports;
		/// <summary>
		/// The company documents group consists of a document collection, start and end indexes, a
		/// page number and an input text node. None of them is computed from the others in this
		/// class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _companyDocuments;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companyDocumentsEndIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyDocumentsInputText;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companyDocumentsPageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companyDocumentsStartIndex;
		private BooleanValueNode _companyRegisterInSIIF;
		private StringValueNode _comparativeEvaluationTreeModelKey;
		private StringValueNode _comparativeEvaluationTreeSVModelKey;
		private StringValueNode _comparativeEvaluationUniqueIdentifier;
		private FenlalioConnectCompanySettingsModelValueNode _connectSettings;
		/// <summary>
		/// _contactManagingAuthority and _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
		/// share one contact model type. _currentManagingAuthority, by contrast, is a party model
		/// node, a different type.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode _contactManagingAuthority;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNodeCollection _contractTypes;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _createdFromComparativeAnalysis;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModelValueNode _currentAnalysis;
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardModelValueNode _currentAward;
		/// <summary>
		/// _currentAwardTotalValue is a decimal node while _currentAwardTotalValueExtended is a
		/// string node. The string is not produced from the decimal here, so updating one leaves
		/// the other as it was.
		/// </summary>
		private DecimalValueNode _currentAwardTotalValue;
		private StringValueNode _currentAwardTotalValueExtended;
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode _currentAwardedSuppliers;
		private AwardSupplierContractReportModelValueNodeCollectionValueNode _currentAwardedSuppliersContracts;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _currentBasketItems;
		private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode _currentBuyerDossier;
		private AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode _currentContractCompanies;
		private StringValueNode _currentContractUniqueIdentifier;
		private CurrencyRefDataModelValueNode _currentCurrency;
		private FinalReportModelValueNode _currentFinalReport;
		private StepMetaDataModelValueNode _currentInboxStep;
		/// <summary>
		/// _currentLots and _availableRequestLots share one fully qualified lot collection type but
		/// are separate nodes.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode _currentLots;
		private AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode _currentManagingAuthority;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModelValueNode _currentObjectionDecision;
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _currentObjectionDecisionDocuments;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _currentObjectionDecisionDocumentsSelectedIds;
		private AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNodeCollectionValueNode _currentOpeningDetails;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode _currentPPI;
		/// <summary>
		/// _currentPreliminaryReport and _currentPreliminaryReportAux share a type but are two
		/// separate nodes, so writing one does not change the other.
		/// </summary>
		private PreliminaryReportModelValueNode _currentPreliminaryReport;
		private PreliminaryReportModelValueNode _currentPreliminaryReportAux;
		/// <summary>
		/// _currentProcedureInboxId is an Int64 node and _currentProcedureInboxUniqueIdentifier a
		/// string node. This class does not link the two.
		/// </summary>
		private Int64ValueNode _currentProcedureInboxId;
		private StringValueNode _currentProcedureInboxUniqueIdentifier;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
		private Int64ValueNode _currentRequestSelectedPhaseId;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode _currentSupplierItemsBySupplier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerCodes;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _customOwnerTypes;
		private StringValueNode _customerCategoryCode;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionTargetValueNodeCollection _decisionTargets;
		private BooleanValueNode _disclaimerAgreement;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayFinalReportRegion;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayPreliminaryReportRegion;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _docUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _dossierLocationStreetAddress;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _dueDateForReceivingObjectionsReached;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eProcurementProfileName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eProcurementProfileNameLabel;
		private EvaluationConfigMethodValueNode _evaluationMethod;
		/// <summary>
		/// _filteredReplies and _availableReplies share the key/value pair collection type. No
		/// filtering from one into the other happens in this class.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _filteredReplies;
		/// <summary>
		/// _finalQualificationItemResults and _preQualificationItemResults share one fully
		/// qualified result collection type but hold separate values.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection _finalQualificationItemResults;
		/// <summary>
		/// _finalReportCatalogs and _preliminaryReportCatalogs share one print template collection
		/// type and are otherwise independent.
		/// </summary>
		private AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode _finalReportCatalogs;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _finalReportCreated;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _finalReportDocumentURI;
		private DocumentModelValueNodeCollectionValueNode _finalReportDocuments;
		/// <summary>
		/// _finalReportTemplate is an Int64 node, while _preliminaryReportTemplate is a print
		/// template model node. A value cannot be assigned directly from one to the other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _finalReportTemplate;
		private FinalReportModelValueNodeCollectionValueNode _finalReports;
		private BooleanValueNode _forceReadOnlyMode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasAssessmentInProcedureInbox;
		private BooleanValueNode _hasAwardSupplierReports;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasContractsManagementModel;
		private BooleanValueNode _hasEAuctions;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasEvaluationWithSingleWinner;
		private BooleanValueNode _hasEvaluations;
		private BooleanValueNode _hasLeadTime;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasLots;
		private BooleanValueNode _hasMultipleOpeningPhases;
		private BooleanValueNode _hasReports;
		private StringValueNode _identifiersSummaryWidgetModelKey;
		/// <summary>
		/// _intermediumDecimalPlaces, like _totalsDecimalPlaces further down, is a 16-bit integer
		/// node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _intermediumDecimalPlaces;
		private BooleanValueNode _isAutomaticallyOpen;
		private BooleanValueNode _isCreateNewFinalReportActionEnabled;
		private BooleanValueNode _isCreateNewPreliminaryReportActionEnabled;
		private BooleanValueNode _isEvaluationAreaVisible;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFromAwardView;
		private BooleanValueNode _isParticipantsViewSelected;
		private BooleanValueNode _isSelectedAllLots;
		private BooleanValueNode _isSendPreliminaryReportActionAvailable;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _itemsToAwardExists;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _legalFrameworkName;
		/// <summary>
		/// _listLotIdentifierCanBeAwarded is a string collection separate from _awardLotIdentifiers
		/// and _selectedLotIdentifiers. Nothing here intersects or filters them.
		/// </summary>
		private StringValueNodeCollection _listLotIdentifierCanBeAwarded;
		private Int32ValueNode _loadedAwardAttachmentsPage;
		private AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode _mainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance;
		private BooleanValueNode _mandatoryFinishAssessment;
		private BooleanValueNode _mandatoryToReplyAllObjections;
		private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _mapCurrency;
		private StringValueNode _mapResumeModelKey;
		private StringValueNode _mapViewModelKey;
		private StringValueNode _marketCode;
		private BooleanValueNode _multipleWinnerPerLot;
		private StringValueNode _newState;
		private AwardQualificationItemNonComplianceModelValueNode _nonComplianceInEdition;
		private InboxEnvelopeNonComplianceTypeValueNodeCollection _nonComplianceTypes;
		private AwardQualificationItemNoteModelValueNode _noteInEdition;
		/// <summary>
		/// _numberOfItemsPerPage is a single Int32 node. This class does not tie it to either the
		/// attachments indexes or the company documents indexes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfItemsPerPage;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNodeCollection _objectionDecisions;
		private StringValueNode _pCICode;
		/// <summary>
		/// _pPIId is an Int64 node held apart from the _currentPPI model node. The id is not read
		/// from the model here.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _pPIId;
		private StringValueNode _partyAndItemsQualificationListSortOrder;
		private StringValueNode _partyQualificationItemListSearchCriteria;
		private StringValueNode _partyQualificationListSearchCriteria;
		private StringValueNode _partyQualificationListSortOrder;
		private AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection _preQualificationItemResults;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _preliminaryReportAvailable;
		/// <summary>
		/// The preliminary report callback group consists of string nodes for the action, area,
		/// controller and parent model key, plus one boolean node. This class combines none of
		/// them.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _preliminaryReportCallbackActionName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _preliminaryReportCallbackAreaName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _preliminaryReportCallbackCallInParent;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _preliminaryReportCallbackControllerName;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _preliminaryReportCallbackParentModelKey;
		private AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode _preliminaryReportCatalogs;
		/// <summary>
		/// _preliminaryReportDocument is a document collection node despite its singular name, the
		/// same fully qualified type as _preliminaryReportFinalDocuments and _companyDocuments.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _preliminaryReportDocument;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _preliminaryReportDocumentURI;
		private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _preliminaryReportFinalDocuments;
		private BooleanValueNode _preliminaryReportObjectionsDueDateExpired;
		private AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode _preliminaryReportTemplate;
		private PreliminaryReportModelValueNodeCollectionValueNode _preliminaryReports;
		private StringValueNode _preliminaryReportsSentOnSpanLabel;
		private StringValueNode _priceListTitle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureHookName;
		private StringValueNode _procedureProfileUniqueName;
		private BooleanValueNode _proceedAwardNoEAuction;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileDocumentSate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileDocumentUniqueName;
		private BooleanValueNode _proposalsOpened;
		private AwardItemResultValueNodeCollection _qualificationOptions;
		private KeyValueIntPairModelValueNodeCollectionValueNode _questionnaireNumberOfItems;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection _rankPositions;
		private AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _receivedObjections;
		private BooleanValueNode _replyPriceEdit;
		private StringValueNode _reportDetailsSupportTitle;
		private DocumentModelValueNodeCollectionValueNode _reportDocumentsAux;
		private StringValueNode _reportTypeAux;
		private BudgetOriginEnumValueNodeCollection _sIIFBudgetOrigins;
		private ExpenseTypeEnumValueNodeCollection _sIIFExpenseTypes;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _saveBusinessItemLineValues;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _savePriceListBusinessItemLineValues;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _saveToCompanyDocs;
		private StringValueNode _screenConfigurationName;
		/// <summary>
		/// _selectedAwardQualificationItem and _selectedAwardQualificationItemId are separate
		/// nodes. Nothing here makes the id match the selected item.
		/// </summary>
		private AwardQualificationItemModelValueNode _selectedAwardQualificationItem;
		private Int64ValueNode _selectedAwardQualificationItemId;
		private Int64ValueNodeCollection _selectedFRDocumentsIds;
		/// <summary>
		/// _selectedLotIdentifier (one string), _selectedLotIdentifiers (a string collection) and
		/// _selectedLotUniqueIdentifier (another string) are independent fields.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLotIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedLotIdentifiers;
		private StringValueNode _selectedLotUniqueIdentifier;
		private Int64ValueNodeCollection _selectedPRDocumentsIds;
		private Int64ValueNodeCollection _selectedPartiesForLotteryDesqualification;
		private Int64ValueNodeCollection _selectedPartiesForQualification;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedReplyUniqueIdentifier;
		private StringValueNodeCollection _selectedSIIFIntegrationItems;
		private BooleanValueNode _showCeilingPrice;
		private BooleanValueNode _showCostPrice;
		private BooleanValueNode _showDisqualifyButton;
		private BooleanValueNode _showSalesPrice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _signatureType;
		private BooleanValueNode _singlePhaseRequest;
		/// <summary>
		/// _stepManager is the only field here whose type is not a value node, a value-node
		/// collection or a collection value node.
		/// </summary>
		private MVCStepManager _stepManager;
		private BooleanValueNode _stepReportsIsVisible;
		private AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisItemModelValueNodeCollectionValueNode _suppliersFullSelection;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _taskApprovalModelKey;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _taskOwnersValidation;
		private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode _team;
		/// <summary>
		/// _totalsDecimalPlaces is a 16-bit integer node, the same kind as
		/// _intermediumDecimalPlaces.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalsDecimalPlaces;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _typeOfContractDescription;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _unitsOfMeasurementListCode;
	}
}
