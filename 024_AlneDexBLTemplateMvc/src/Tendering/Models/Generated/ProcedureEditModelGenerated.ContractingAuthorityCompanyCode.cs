using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Workflow.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
///<summary>
/// 'ProcedureEditModel' design-time helper class for partial classes. 
///</summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
	public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase	{
	
		///<summary>
		/// Gets or sets 'ContractingAuthorityCompanyCode'.
		///</summary>
		public virtual StringValueNode ContractingAuthorityCompanyCode
		{
			get
			{
				// Returns the stored node as it is; this getter creates nothing, so the node is
				// null until a derived class assigns it.
				return _contractingAuthorityCompanyCode;
			}
			// The setter is protected, so outside code can change the value held inside the node
			// but cannot swap in another node instance.
			protected set
			{
				_contractingAuthorityCompanyCode = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasPriceListQuestions'.
		///</summary>
		public virtual BooleanValueNode HasPriceListQuestions
		{
			get
			{
				return _hasPriceListQuestions;
			}
			protected set
			{
				_hasPriceListQuestions = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AllowEditionWithoutPriceList'.
		///</summary>
		public virtual BooleanValueNode AllowEditionWithoutPriceList
		{
			get
			{
				return _allowEditionWithoutPriceList;
			}
			protected set
			{
				_allowEditionWithoutPriceList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ContractDocumentList'.
		///</summary>
		public virtual ContractDocListModelValueNode ContractDocumentList
		{
			get
			{
				return _contractDocumentList;
			}
			// Replacing the whole node drops the document list it held; outside callers can only
			// reach the list through the getter.
			protected set
			{
				_contractDocumentList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SelectedPrintTemplateId'.
		///</summary>
		public virtual Int64ValueNode SelectedPrintTemplateId
		{
			// Only a template id is kept here; nothing in this getter checks it against
			// AvailablePrintTemplateForContractDocs.
			get
			{
				return _selectedPrintTemplateId;
			}
			protected set
			{
				_selectedPrintTemplateId = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AvailablePrintTemplateForContractDocs'.
		///</summary>
		public virtual PDocPrintTemplateModelValueNodeCollectionValueNode AvailablePrintTemplateForContractDocs
		{
			get
			{
				return _availablePrintTemplateForContractDocs;
			}
			protected set
			{
				_availablePrintTemplateForContractDocs = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'InvitationsAllowed'.
		///</summary>
		public virtual BooleanValueNode InvitationsAllowed
		{
			get
			{
				return _invitationsAllowed;
			}
			protected set
			{
				_invitationsAllowed = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'InvitedFilterText'.
		///</summary>
		public virtual StringValueNode InvitedFilterText
		{
			get
			{
				return _invitedFilterText;
			}
			protected set
			{
				_invitedFilterText = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BiddersGridList'.
		///</summary>
		public virtual RelatedPPIModelValueNodeCollectionValueNode BiddersGridList
		{
			// The grid rows and the paging nodes below it are separate nodes; nothing here keeps
			// the row count, start and end index and page number in step.
			get
			{
				return _biddersGridList;
			}
			protected set
			{
				_biddersGridList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BiddersGridListStartIndex'.
		///</summary>
		public virtual Int32ValueNode BiddersGridListStartIndex
		{
			// Start index, end index and page number are stored apart; a derived class that moves
			// one must update the others itself.
			get
			{
				return _biddersGridListStartIndex;
			}
			protected set
			{
				_biddersGridListStartIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BiddersGridListEndIndex'.
		///</summary>
		public virtual Int32ValueNode BiddersGridListEndIndex
		{
			get
			{
				return _biddersGridListEndIndex;
			}
			protected set
			{
				_biddersGridListEndIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BiddersGridListPageNumber'.
		///</summary>
		public virtual Int32ValueNode BiddersGridListPageNumber
		{
			get
			{
				return _biddersGridListPageNumber;
			}
			protected set
			{
				_biddersGridListPageNumber = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'IsOpened'.
		///</summary>
		public virtual BooleanValueNode IsOpened
		{
			get
			{
				return _isOpened;
			}
			protected set
			{
				_isOpened = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NumberOfBidders'.
		///</summary>
		public virtual Int32ValueNode NumberOfBidders
		{
			// Each bidder count is its own node and is not derived from BiddersGridList here, so
			// the totals can differ from the rows loaded.
			get
			{
				return _numberOfBidders;
			}
			protected set
			{
				_numberOfBidders = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NumberOfBiddersManuallyInvited'.
		///</summary>
		public virtual Int32ValueNode NumberOfBiddersManuallyInvited
		{
			get
			{
				return _numberOfBiddersManuallyInvited;
			}
			protected set
			{
				_numberOfBiddersManuallyInvited = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NumberOfBiddersInterested'.
		///</summary>
		public virtual Int32ValueNode NumberOfBiddersInterested
		{
			get
			{
				return _numberOfBiddersInterested;
			}
			protected set
			{
				_numberOfBiddersInterested = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NumberOfBiddersRegisterToReply'.
		///</summary>
		public virtual Int32ValueNode NumberOfBiddersRegisterToReply
		{
			get
			{
				return _numberOfBiddersRegisterToReply;
			}
			protected set
			{
				_numberOfBiddersRegisterToReply = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NumberOfBiddersReplied'.
		///</summary>
		public virtual Int32ValueNode NumberOfBiddersReplied
		{
			get
			{
				return _numberOfBiddersReplied;
			}
			protected set
			{
				_numberOfBiddersReplied = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BiddersFilters'.
		///</summary>
		public virtual RequestViewBuyerSideBiddersValueNodeCollection BiddersFilters
		{
			// The filter list and CurrentBiddersFilter are separate nodes; this getter does not
			// check that the current filter is one of the list.
			get
			{
				return _biddersFilters;
			}
			protected set
			{
				_biddersFilters = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentBiddersFilter'.
		///</summary>
		public virtual RequestViewBuyerSideBiddersValueNode CurrentBiddersFilter
		{
			get
			{
				return _currentBiddersFilter;
			}
			protected set
			{
				_currentBiddersFilter = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'InterestedModalTitle'.
		///</summary>
		public virtual StringValueNode InterestedModalTitle
		{
			get
			{
				return _interestedModalTitle;
			}
			protected set
			{
				_interestedModalTitle = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NotInterestedModalTitle'.
		///</summary>
		public virtual StringValueNode NotInterestedModalTitle
		{
			get
			{
				return _notInterestedModalTitle;
			}
			protected set
			{
				_notInterestedModalTitle = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SuppliersListOrderBy'.
		///</summary>
		public virtual StringValueNode SuppliersListOrderBy
		{
			// The requested sort order and the last applied one are kept apart, so a derived class
			// can tell whether the list needs re-sorting.
			get
			{
				return _suppliersListOrderBy;
			}
			protected set
			{
				_suppliersListOrderBy = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SuppliersListLastOrdered'.
		///</summary>
		public virtual StringValueNode SuppliersListLastOrdered
		{
			get
			{
				return _suppliersListLastOrdered;
			}
			protected set
			{
				_suppliersListLastOrdered = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'LastInvitedFilterText'.
		///</summary>
		public virtual StringValueNode LastInvitedFilterText
		{
			// The last filter text sits next to InvitedFilterText so the two can be compared;
			// neither is set from the other here.
			get
			{
				return _lastInvitedFilterText;
			}
			protected set
			{
				_lastInvitedFilterText = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SupplierFilterText'.
		///</summary>
		public virtual StringValueNode SupplierFilterText
		{
			get
			{
				return _supplierFilterText;
			}
			protected set
			{
				_supplierFilterText = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SIIFExpenseTypes'.
		///</summary>
		public virtual ExpenseTypeEnumValueNodeCollection SIIFExpenseTypes
		{
			get
			{
				return _sIIFExpenseTypes;
			}
			protected set
			{
				_sIIFExpenseTypes = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SIIFBudgetOrigins'.
		///</summary>
		public virtual BudgetOriginEnumValueNodeCollection SIIFBudgetOrigins
		{
			get
			{
				return _sIIFBudgetOrigins;
			}
			protected set
			{
				_sIIFBudgetOrigins = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SelectedSIIFIntegrationItems'.
		///</summary>
		public virtual StringValueNodeCollection SelectedSIIFIntegrationItems
		{
			// Selected integration items are kept as plain strings, not as the typed expense and
			// budget origin collections above.
			get
			{
				return _selectedSIIFIntegrationItems;
			}
			protected set
			{
				_selectedSIIFIntegrationItems = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BudgetSettingsVisible'.
		///</summary>
		public virtual BooleanValueNode BudgetSettingsVisible
		{
			get
			{
				return _budgetSettingsVisible;
			}
			protected set
			{
				_budgetSettingsVisible = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PCICode'.
		///</summary>
		public virtual StringValueNode PCICode
		{
			get
			{
				return _pCICode;
			}
			protected set
			{
				_pCICode = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CompanyRegisterInSIIF'.
		///</summary>
		public virtual BooleanValueNode CompanyRegisterInSIIF
		{
			get
			{
				return _companyRegisterInSIIF;
			}
			protected set
			{
				_companyRegisterInSIIF = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'IsSIIFAccessRequestVisible'.
		///</summary>
		public virtual BooleanValueNode IsSIIFAccessRequestVisible
		{
			get
			{
				return _isSIIFAccessRequestVisible;
			}
			protected set
			{
				_isSIIFAccessRequestVisible = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SelectedSPGRIntegrationItems'.
		///</summary>
		public virtual StringValueNodeCollection SelectedSPGRIntegrationItems
		{
			get
			{
				return _selectedSPGRIntegrationItems;
			}
			protected set
			{
				_selectedSPGRIntegrationItems = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SPGRPCICode'.
		///</summary>
		public virtual StringValueNode SPGRPCICode
		{
			get
			{
				return _sPGRPCICode;
			}
			protected set
			{
				_sPGRPCICode = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SPGRInteroperabilityIsActive'.
		///</summary>
		public virtual BooleanValueNode SPGRInteroperabilityIsActive
		{
			get
			{
				return _sPGRInteroperabilityIsActive;
			}
			protected set
			{
				_sPGRInteroperabilityIsActive = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'JustificationIsContractingServices'.
		///</summary>
		public virtual BooleanValueNode JustificationIsContractingServices
		{
			get
			{
				return _justificationIsContractingServices;
			}
			protected set
			{
				_justificationIsContractingServices = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'StepsMetaDataModel'.
		///</summary>
		public virtual StepMetaDataModelValueNodeCollectionValueNode StepsMetaDataModel
		{
			get
			{
				return _stepsMetaDataModel;
			}
			protected set
			{
				_stepsMetaDataModel = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'RequestStepsLock'.
		///</summary>
		public virtual BooleanValueNode RequestStepsLock
		{
			// The request, amendment and auction detail locks are separate flags; setting one has
			// no effect on the others here.
			get
			{
				return _requestStepsLock;
			}
			protected set
			{
				_requestStepsLock = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AmendmentStepsLock'.
		///</summary>
		public virtual BooleanValueNode AmendmentStepsLock
		{
			get
			{
				return _amendmentStepsLock;
			}
			protected set
			{
				_amendmentStepsLock = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AuctionDetailsStepsLock'.
		///</summary>
		public virtual BooleanValueNode AuctionDetailsStepsLock
		{
			get
			{
				return _auctionDetailsStepsLock;
			}
			protected set
			{
				_auctionDetailsStepsLock = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'OpeningPhases'.
		///</summary>
		public virtual OpeningPhaseModelValueNodeCollectionValueNode OpeningPhases
		{
			get
			{
				return _openingPhases;
			}
			protected set
			{
				_openingPhases = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ActiveRequest'.
		///</summary>
		public virtual ProcedureRequestModelValueNode ActiveRequest
		{
			get
			{
				return _activeRequest;
			}
			protected set
			{
				_activeRequest = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CompaniesSearchResults'.
		///</summary>
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode CompaniesSearchResults
		{
			get
			{
				return _companiesSearchResults;
			}
			protected set
			{
				_companiesSearchResults = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'DummyLookupCompanyGroups'.
		///</summary>
		public virtual GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode DummyLookupCompanyGroups
		{
			// This node has the same type as CompaniesSearchResults but is a separate instance, so
			// filling one leaves the other unchanged.
			get
			{
				return _dummyLookupCompanyGroups;
			}
			protected set
			{
				_dummyLookupCompanyGroups = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentCategory'.
		///</summary>
		public virtual CategorizationModelValueNode CurrentCategory
		{
			get
			{
				return _currentCategory;
			}
			protected set
			{
				_currentCategory = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FoundFrameworkAgreements'.
		///</summary>
		public virtual BuyerCatalogCategoryMappingQueryResultSetModelValueNodeCollectionValueNode FoundFrameworkAgreements
		{
			get
			{
				return _foundFrameworkAgreements;
			}
			protected set
			{
				_foundFrameworkAgreements = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FoundFrameworkAgreementStartIndex'.
		///</summary>
		public virtual Int32ValueNode FoundFrameworkAgreementStartIndex
		{
			// Framework agreement paging follows the same pattern as the bidders grid: three
			// independent nodes next to the result list.
			get
			{
				return _foundFrameworkAgreementStartIndex;
			}
			protected set
			{
				_foundFrameworkAgreementStartIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FoundFrameworkAgreementEndIndex'.
		///</summary>
		public virtual Int32ValueNode FoundFrameworkAgreementEndIndex
		{
			get
			{
				return _foundFrameworkAgreementEndIndex;
			}
			protected set
			{
				_foundFrameworkAgreementEndIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FoundFrameworkAgreementPageNumber'.
		///</summary>
		public virtual Int32ValueNode FoundFrameworkAgreementPageNumber
		{
			get
			{
				return _foundFrameworkAgreementPageNumber;
			}
			protected set
			{
				_foundFrameworkAgreementPageNumber = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasDormeroIntegration'.
		///</summary>
		public virtual BooleanValueNode HasDormeroIntegration
		{
			get
			{
				return _hasDormeroIntegration;
			}
			protected set
			{
				_hasDormeroIntegration = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CancelUserName'.
		///</summary>
		public virtual StringValueNode CancelUserName
		{
			get
			{
				return _cancelUserName;
			}
			protected set
			{
				_cancelUserName = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CancelDate'.
		///</summary>
		public virtual DateTimeValueNode CancelDate
		{
			get
			{
				return _cancelDate;
			}
			protected set
			{
				_cancelDate = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ExtraValidations'.
		///</summary>
		public virtual BooleanValueNode ExtraValidations
		{
			get
			{
				return _extraValidations;
			}
			protected set
			{
				_extraValidations = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CountDownDate'.
		///</summary>
		public virtual DateTimeValueNode CountDownDate
		{
			// The countdown date and the flag saying whether it is defined in PPI are separate;
			// the date is not cleared when the flag is false.
			get
			{
				return _countDownDate;
			}
			protected set
			{
				_countDownDate = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CountDownDateDefinedInPPI'.
		///</summary>
		public virtual BooleanValueNode CountDownDateDefinedInPPI
		{
			get
			{
				return _countDownDateDefinedInPPI;
			}
			protected set
			{
				_countDownDateDefinedInPPI = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasAccessToViewDossier'.
		///</summary>
		public virtual BooleanValueNode HasAccessToViewDossier
		{
			// The view and write access flags are independent nodes, so nothing here makes write
			// access imply view access.
			get
			{
				return _hasAccessToViewDossier;
			}
			protected set
			{
				_hasAccessToViewDossier = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasAccessToViewRequest'.
		///</summary>
		public virtual BooleanValueNode HasAccessToViewRequest
		{
			get
			{
				return _hasAccessToViewRequest;
			}
			protected set
			{
				_hasAccessToViewRequest = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasAccessToWriteDossier'.
		///</summary>
		public virtual BooleanValueNode HasAccessToWriteDossier
		{
			get
			{
				return _hasAccessToWriteDossier;
			}
			protected set
			{
				_hasAccessToWriteDossier = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasAccessToWriteRequest'.
		///</summary>
		public virtual BooleanValueNode HasAccessToWriteRequest
		{
			get
			{
				return _hasAccessToWriteRequest;
			}
			protected set
			{
				_hasAccessToWriteRequest = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'EvaluationProperty'.
		///</summary>
		public virtual BooleanValueNode EvaluationProperty
		{
			get
			{
				return _evaluationProperty;
			}
			protected set
			{
				_evaluationProperty = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BudgetItemTemp'.
		///</summary>
		public virtual StringValueNode BudgetItemTemp
		{
			get
			{
				return _budgetItemTemp;
			}
			protected set
			{
				_budgetItemTemp = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PerformerComment'.
		///</summary>
		public virtual StringValueNode PerformerComment
		{
			get
			{
				return _performerComment;
			}
			protected set
			{
				_performerComment = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PerformerCommentId'.
		///</summary>
		public virtual Int64ValueNode PerformerCommentId
		{
			get
			{
				return _performerCommentId;
			}
			protected set
			{
				_performerCommentId = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AuctionTypeMethod'.
		///</summary>
		public virtual EAuctionRequestTypeValueNodeCollection AuctionTypeMethod
		{
			// The auction type, version and best bid collections hold the choices on offer; the
			// chosen values live in CurrentEAuctionRequest.
			get
			{
				return _auctionTypeMethod;
			}
			protected set
			{
				_auctionTypeMethod = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AuctionVersionMethod'.
		///</summary>
		public virtual EAuctionRequestVersionValueNodeCollection AuctionVersionMethod
		{
			get
			{
				return _auctionVersionMethod;
			}
			protected set
			{
				_auctionVersionMethod = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AuctionBestBidMethod'.
		///</summary>
		public virtual EAuctionRequestBestBidValueNodeCollection AuctionBestBidMethod
		{
			get
			{
				return _auctionBestBidMethod;
			}
			protected set
			{
				_auctionBestBidMethod = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentEAuctionRequest'.
		///</summary>
		public virtual EAuctionRequestModelValueNode CurrentEAuctionRequest
		{
			get
			{
				return _currentEAuctionRequest;
			}
			protected set
			{
				_currentEAuctionRequest = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentUser'.
		///</summary>
		public virtual UserRefModelValueNode CurrentUser
		{
			get
			{
				return _currentUser;
			}
			protected set
			{
				_currentUser = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentEAuctionCurrency'.
		///</summary>
		public virtual CurrencyRefDataModelValueNode CurrentEAuctionCurrency
		{
			get
			{
				return _currentEAuctionCurrency;
			}
			protected set
			{
				_currentEAuctionCurrency = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'HasEAuctions'.
		///</summary>
		public virtual BooleanValueNode HasEAuctions
		{
			get
			{
				return _hasEAuctions;
			}
			protected set
			{
				_hasEAuctions = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'DismissWorkflow'.
		///</summary>
		public virtual BooleanValueNode DismissWorkflow
		{
			get
			{
				return _dismissWorkflow;
			}
			protected set
			{
				_dismissWorkflow = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FinancialSettingsDoc'.
		///</summary>
		public virtual DocumentModelValueNode FinancialSettingsDoc
		{
			get
			{
				return _financialSettingsDoc;
			}
			protected set
			{
				_financialSettingsDoc = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FinancialSettingsVisible'.
		///</summary>
		public virtual BooleanValueNode FinancialSettingsVisible
		{
			get
			{
				return _financialSettingsVisible;
			}
			protected set
			{
				_financialSettingsVisible = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'FinancialSettingsEditable'.
		///</summary>
		public virtual BooleanValueNode FinancialSettingsEditable
		{
			get
			{
				return _financialSettingsEditable;
			}
			protected set
			{
				_financialSettingsEditable = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SIIFMessage'.
		///</summary>
		public virtual StringValueNode SIIFMessage
		{
			get
			{
				return _sIIFMessage;
			}
			protected set
			{
				_sIIFMessage = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'RequestSiifAuthCodeCompleted'.
		///</summary>
		public virtual BooleanValueNode RequestSiifAuthCodeCompleted
		{
			// The completion flag, the request identifier and WaitingForSiifResponse are kept
			// apart, so a derived class must update them together to keep the async request state
			// consistent.
			get
			{
				return _requestSiifAuthCodeCompleted;
			}
			protected set
			{
				_requestSiifAuthCodeCompleted = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SiifAuthCodeAsyncRequestUniqueIdentifier'.
		///</summary>
		public virtual StringValueNode SiifAuthCodeAsyncRequestUniqueIdentifier
		{
			get
			{
				return _siifAuthCodeAsyncRequestUniqueIdentifier;
			}
			protected set
			{
				_siifAuthCodeAsyncRequestUniqueIdentifier = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'WaitingForSiifResponse'.
		///</summary>
		public virtual BooleanValueNode WaitingForSiifResponse
		{
			get
			{
				return _waitingForSiifResponse;
			}
			protected set
			{
				_waitingForSiifResponse = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SuggestDatesAvailable'.
		///</summary>
		public virtual BooleanValueNode SuggestDatesAvailable
		{
			get
			{
				return _suggestDatesAvailable;
			}
			protected set
			{
				_suggestDatesAvailable = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'OnPostItEdition'.
		///</summary>
		public virtual BooleanValueNode OnPostItEdition
		{
			get
			{
				return _onPostItEdition;
			}
			protected set
			{
				_onPostItEdition = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CountryRootCode'.
		///</summary>
		public virtual StringValueNode CountryRootCode
		{
			get
			{
				return _countryRootCode;
			}
			protected set
			{
				_countryRootCode = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CurrentYearAnnualPurchasingPlan'.
		///</summary>
		public virtual AnnualPurchasingPlanModelValueNode CurrentYearAnnualPurchasingPlan
		{
			get
			{
				return _currentYearAnnualPurchasingPlan;
			}
			protected set
			{
				_currentYearAnnualPurchasingPlan = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AssociateAquisitionsWithProcedure'.
		///</summary>
		public virtual BooleanValueNode AssociateAquisitionsWithProcedure
		{
			// Each yes or no flag in this group has a matching reason string node; the reason is
			// not cleared when the flag changes.
			get
			{
				return _associateAquisitionsWithProcedure;
			}
			protected set
			{
				_associateAquisitionsWithProcedure = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AssociateAquisitionsWithProcedureLastReason'.
		///</summary>
		public virtual StringValueNode AssociateAquisitionsWithProcedureLastReason
		{
			get
			{
				return _associateAquisitionsWithProcedureLastReason;
			}
			protected set
			{
				_associateAquisitionsWithProcedureLastReason = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AssociateBuyerDossierPAAReasonNoAquisitions'.
		///</summary>
		public virtual AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode AssociateBuyerDossierPAAReasonNoAquisitions
		{
			get
			{
				return _associateBuyerDossierPAAReasonNoAquisitions;
			}
			protected set
			{
				_associateBuyerDossierPAAReasonNoAquisitions = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AssociateBuyerDossierPAAReasonNoDefinedAquisitions'.
		///</summary>
		public virtual AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode AssociateBuyerDossierPAAReasonNoDefinedAquisitions
		{
			get
			{
				return _associateBuyerDossierPAAReasonNoDefinedAquisitions;
			}
			protected set
			{
				_associateBuyerDossierPAAReasonNoDefinedAquisitions = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AssociateBuyerDossierPAAReasonHigherBasePrice'.
		///</summary>
		public virtual AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode AssociateBuyerDossierPAAReasonHigherBasePrice
		{
			get
			{
				return _associateBuyerDossierPAAReasonHigherBasePrice;
			}
			protected set
			{
				_associateBuyerDossierPAAReasonHigherBasePrice = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NoAcquisitionsProceedProcedureCreation'.
		///</summary>
		public virtual BooleanValueNode NoAcquisitionsProceedProcedureCreation
		{
			get
			{
				return _noAcquisitionsProceedProcedureCreation;
			}
			protected set
			{
				_noAcquisitionsProceedProcedureCreation = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'NoAcquisitionsProceedProcedureCreationReason'.
		///</summary>
		public virtual StringValueNode NoAcquisitionsProceedProcedureCreationReason
		{
			get
			{
				return _noAcquisitionsProceedProcedureCreationReason;
			}
			protected set
			{
				_noAcquisitionsProceedProcedureCreationReason = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BasePriceHigherThanContactLimitProcedurePublishing'.
		///</summary>
		public virtual BooleanValueNode BasePriceHigherThanContactLimitProcedurePublishing
		{
			get
			{
				return _basePriceHigherThanContactLimitProcedurePublishing;
			}
			protected set
			{
				_basePriceHigherThanContactLimitProcedurePublishing = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BasePriceHigherThanContactLimitReason'.
		///</summary>
		public virtual StringValueNode BasePriceHigherThanContactLimitReason
		{
			get
			{
				return _basePriceHigherThanContactLimitReason;
			}
			protected set
			{
				_basePriceHigherThanContactLimitReason = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BasePriceHigherThanAquisitionsValue'.
		///</summary>
		public virtual BooleanValueNode BasePriceHigherThanAquisitionsValue
		{
			get
			{
				return _basePriceHigherThanAquisitionsValue;
			}
			protected set
			{
				_basePriceHigherThanAquisitionsValue = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AcquisitionsEstimatedTotalValue'.
		///</summary>
		public virtual DecimalValueNode AcquisitionsEstimatedTotalValue
		{
			get
			{
				return _acquisitionsEstimatedTotalValue;
			}
			protected set
			{
				_acquisitionsEstimatedTotalValue = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PlanedAcquisitionCount'.
		///</summary>
		public virtual Int32ValueNode PlanedAcquisitionCount
		{
			// The planned acquisition count is stored apart from PlanedAcquisitionResult and is
			// not computed from its length here.
			get
			{
				return _planedAcquisitionCount;
			}
			protected set
			{
				_planedAcquisitionCount = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PlanedAcquisitionPageNumber'.
		///</summary>
		public virtual Int32ValueNode PlanedAcquisitionPageNumber
		{
			// The page number, start index and end index for planned acquisitions are independent
			// nodes with no range check in these accessors.
			get
			{
				return _planedAcquisitionPageNumber;
			}
			protected set
			{
				_planedAcquisitionPageNumber = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PlanedAcquisitionStartIndex'.
		///</summary>
		public virtual Int32ValueNode PlanedAcquisitionStartIndex
		{
			get
			{
				return _planedAcquisitionStartIndex;
			}
			protected set
			{
				_planedAcquisitionStartIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PlanedAcquisitionEndIndex'.
		///</summary>
		public virtual Int32ValueNode PlanedAcquisitionEndIndex
		{
			get
			{
				return _planedAcquisitionEndIndex;
			}
			protected set
			{
				_planedAcquisitionEndIndex = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PlanedAcquisitionResult'.
		///</summary>
		public virtual PlanedAcquisitionsQueryResultSetModelValueNodeCollectionValueNode PlanedAcquisitionResult
		{
			get
			{
				return _planedAcquisitionResult;
			}
			protected set
			{
				_planedAcquisitionResult = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AcquisitionsSearchCount'.
		///</summary>
		public virtual Int32ValueNode AcquisitionsSearchCount
		{
			// The search count and the search result list are separate nodes and may disagree if
			// only one is refreshed.
			get
			{
				return _acquisitionsSearchCount;
			}
			protected set
			{
				_acquisitionsSearchCount = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AcquisitionsSearchResult'.
		///</summary>
		public virtual AcquisitionsSearchQueryResultSetModelValueNodeCollectionValueNode AcquisitionsSearchResult
		{
			get
			{
				return _acquisitionsSearchResult;
			}
			protected set
			{
				_acquisitionsSearchResult = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'PAAIdsAndYear'.
		///</summary>
		public virtual GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNodeCollectionValueNode PAAIdsAndYear
		{
			get
			{
				return _pAAIdsAndYear;
			}
			protected set
			{
				_pAAIdsAndYear = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'YearsList'.
		///</summary>
		public virtual Int32ValueNodeCollection YearsList
		{
			// The years list is a plain Int32 collection and is not filled from PAAIdsAndYear in
			// this getter.
			get
			{
				return _yearsList;
			}
			protected set
			{
				_yearsList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ShowAppEstimatedTotalValue'.
		///</summary>
		public virtual BooleanValueNode ShowAppEstimatedTotalValue
		{
			get
			{
				return _showAppEstimatedTotalValue;
			}
			protected set
			{
				_showAppEstimatedTotalValue = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ShowAppMenorCuantia'.
		///</summary>
		public virtual BooleanValueNode ShowAppMenorCuantia
		{
			get
			{
				return _showAppMenorCuantia;
			}
			protected set
			{
				_showAppMenorCuantia = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'ShowAppMinimaCuantia'.
		///</summary>
		public virtual BooleanValueNode ShowAppMinimaCuantia
		{
			get
			{
				return _showAppMinimaCuantia;
			}
			protected set
			{
				_showAppMinimaCuantia = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'LoadedAcquisitionPage'.
		///</summary>
		public virtual Int32ValueNode LoadedAcquisitionPage
		{
			// The two loaded page markers are tracked apart from PlanedAcquisitionPageNumber.
			get
			{
				return _loadedAcquisitionPage;
			}
			protected set
			{
				_loadedAcquisitionPage = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'LoadedAcquisitionSupportPage'.
		///</summary>
		public virtual Int32ValueNode LoadedAcquisitionSupportPage
		{
			get
			{
				return _loadedAcquisitionSupportPage;
			}
			protected set
			{
				_loadedAcquisitionSupportPage = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'CategorizationCode'.
		///</summary>
		public virtual StringValueNode CategorizationCode
		{
			get
			{
				return _categorizationCode;
			}
			protected set
			{
				_categorizationCode = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SelectedCategoryDelete'.
		///</summary>
		public virtual CategoryRefDataModelValueNode SelectedCategoryDelete
		{
			// The category chosen for deletion is a separate node; assigning it does not remove
			// anything from AcquisitionCategoryList.
			get
			{
				return _selectedCategoryDelete;
			}
			protected set
			{
				_selectedCategoryDelete = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'AcquisitionCategoryList'.
		///</summary>
		public virtual CategoryRefDataModelValueNodeCollectionValueNode AcquisitionCategoryList
		{
			get
			{
				return _acquisitionCategoryList;
			}
			protected set
			{
				_acquisitionCategoryList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BuyerDossierSelectedCategoryDelete'.
		///</summary>
		public virtual CategoryRefDataModelValueNode BuyerDossierSelectedCategoryDelete
		{
			// The buyer dossier category list and its delete selection mirror the pair above but
			// are distinct nodes.
			get
			{
				return _buyerDossierSelectedCategoryDelete;
			}
			protected set
			{
				_buyerDossierSelectedCategoryDelete = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'BuyerDossierAcquisitionCategoryList'.
		///</summary>
		public virtual CategoryRefDataModelValueNodeCollectionValueNode BuyerDossierAcquisitionCategoryList
		{
			get
			{
				return _buyerDossierAcquisitionCategoryList;
			}
			protected set
			{
				_buyerDossierAcquisitionCategoryList = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SVFoundBusinessOperations'.
		///</summary>
		public virtual OperationModelValueNodeCollectionValueNode SVFoundBusinessOperations
		{
			get
			{
				return _sVFoundBusinessOperations;
			}
			protected set
			{
				_sVFoundBusinessOperations = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SVBusinessOperationName'.
		///</summary>
		public virtual StringValueNode SVBusinessOperationName
		{
			get
			{
				return _sVBusinessOperationName;
			}
			protected set
			{
				_sVBusinessOperationName = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SVCurrentOperationId'.
		///</summary>
		public virtual Int64ValueNode SVCurrentOperationId
		{
			// The current operation id is kept on its own and is not checked against
			// SVFoundBusinessOperations here.
			get
			{
				return _sVCurrentOperationId;
			}
			protected set
			{
				_sVCurrentOperationId = value;
			}
		}
	
		///<summary>
		/// Gets or sets 'SVAllowedOperationTypeFilters'.
		///</summary>
		public virtual StringValueNodeCollection SVAllowedOperationTypeFilters
		{
			// The allowed operation type filters are stored as plain strings.
			get
			{
				return _sVAllowedOperationTypeFilters;
			}
			protected set
			{
				_sVAllowedOperationTypeFilters = value;
			}
		}	
	}
}
