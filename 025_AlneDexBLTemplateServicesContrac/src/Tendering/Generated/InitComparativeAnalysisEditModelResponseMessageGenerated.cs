/*
 * Holds the reply side of the InitComparativeAnalysisEditModel exchange as a WCF message contract.
 * It carries request details, the current analysis and step, option, lot, budget and supplier
 * lists, display switches, decimal settings and workflow keys, each as a message body part. Every
 * property is a direct pass-through to its own field, so the producer fills what it needs and
 * leaves the rest null or false. Most flags are Nullable<bool>, which keeps "not set" distinct
 * from false, and AnalysisCreationFinished is the only plain bool. Incoming elements with no
 * matching member are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[System.ServiceModel.MessageContractAttribute]
	public class InitComparativeAnalysisEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable&lt;bool&gt;, like most flags here: null means the producer never set it, and
		/// nothing in this class maps null to true or false, so each consumer must decide how to
		/// treat it.
		/// </summary>
		private Nullable<bool> _displayFenlalioTrust ;
		/// <summary>
		/// A single object rather than a list; it stays null until the producer attaches a step,
		/// and the same holds for _currentAnalysis.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep ;
		private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract _currentAnalysis ;
		/// <summary>
		/// The only non-nullable bool in this reply; a fresh instance reports false, so readers
		/// cannot tell an unset value from an explicit false.
		/// </summary>
		private bool _analysisCreationFinished ;
		/// <summary>
		/// Stored separately from _selectedLot; nothing here keeps the name and the lot value in
		/// step, so whoever sets one has to set the other to match.
		/// </summary>
		private string _selectedLotName ;
		private Nullable<bool> _showExportableOnConnect ;
		private string _supplierBusinessCardName ;
		private Nullable<bool> _displayRankIcons ;
		/// <summary>
		/// A list of strings; a null list and an empty list stay different states, and nothing in
		/// this class turns one into the other.
		/// </summary>
		private CustomListDataContract<string> _selectedAnalysis ;
		private string _requestDescription ;
		private string _requestReference ;
		private string _requestName ;
		/// <summary>
		/// Three independent nullable dates; no ordering between the publishing, deadline and
		/// expected award dates is checked, so any combination is stored exactly as given.
		/// </summary>
		private Nullable<System.DateTime> _requestPublishingDate ;
		private Nullable<System.DateTime> _requestDeadlineDate ;
		private Nullable<System.DateTime> _requestExpectedAwardDate ;
		private Nullable<bool> _requestAllowAwardByItem ;
		/// <summary>
		/// _options and _optionsToShow share one element type but are separate fields; assigning
		/// one neither fills nor filters the other, so the producer must set both when both are
		/// needed.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> _options ;
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> _optionsToShow ;
		/// <summary>
		/// Lots arrive as LotDataContract entries, while _selectedLot and _selectedLotName are
		/// plain strings; nothing here checks that the selected lot appears in this list.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lotsToCompare ;
		private string _selectedLot ;
		private string _procedureProfileLabel ;
		private string _buyerDossierUniqueIdentifier ;
		private string _businessOperationName ;
		/// <summary>
		/// Decision levels, supplier item lines and the full supplier selection are three unrelated
		/// lists; no count or key match between them is enforced here.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDecisionLevelDataContract> _comparativeAnalysisDecisionLevels ;
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> _supplierItemsBySupplier ;
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> _suppliersFullSelection ;
		private string _buyerCode ;
		private string _customerCategoryCode ;
		/// <summary>
		/// Evaluation results are held as a list of query result rows; a null list means the
		/// producer never set it and is not turned into an empty one.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> _evaluationsConnect ;
		private Nullable<bool> _awardsByArticle ;
		private Nullable<bool> _showComparativeMap ;
		private string _comparisonMapCallbackParentModelKey ;
		/// <summary>
		/// Nullable&lt;int&gt; with no range check: zero, negative values and null all pass through
		/// unchanged, so paging code reading this must guard against them.
		/// </summary>
		private Nullable<int> _numberOfItemsPerPage ;
		/// <summary>
		/// A single currency reference-data object; null when the producer attaches none, and no
		/// decimal settings are derived from it here.
		/// </summary>
		private CurrencyRefDataDataContract _currency ;
		private Nullable<bool> _acceptComposedResult ;
		private string _businessItemConfigName ;
		/// <summary>
		/// Decimal places are Nullable&lt;short&gt;, so any value from -32768 to 32767 is accepted,
		/// negatives included, and null leaves the choice to the consumer; _totalsDecimalPlaces
		/// follows the same rule independently.
		/// </summary>
		private Nullable<short> _intermediumDecimalPlaces ;
		private Nullable<short> _totalsDecimalPlaces ;
		private Nullable<bool> _showAnalysisInformation ;
		private Nullable<bool> _showOtherCriteriaInformation ;
		/// <summary>
		/// A plain string with no fixed set of values enforced here; any text, including null or
		/// empty, is stored as given.
		/// </summary>
		private string _comparativeAnalysisState ;
		private Nullable<bool> _requestHasNoPriceLists ;
		private string _taskApprovalModelKey ;
		/// <summary>
		/// Budget groups come as their own query result type, separate from _lotsToCompare; nothing
		/// links a budget group to a lot here.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.OpportunityBudget.GetBudgetGroupsByRequestIdQueryResultSetDataContract> _budgetGroupsToCompare ;
		/// <summary>
		/// _isBudgetComparativeAnalysis and _isBudgetGroupComparativeAnalysis are independent
		/// nullable flags; both may be true, false or null at once, since no code ties them
		/// together.
		/// </summary>
		private Nullable<bool> _isBudgetComparativeAnalysis ;
		/// <summary>
		/// A list of strings like _selectedAnalysis; nothing checks its entries against
		/// _budgetGroupsToCompare.
		/// </summary>
		private CustomListDataContract<string> _selectedBudgetGroup ;
		private string _budgetName ;
		private Nullable<bool> _isBudgetGroupComparativeAnalysis ;
		/// <summary>
		/// _budgetOptions and _budgetOptionsToShow follow the same two-list pattern as _options and
		/// _optionsToShow, each set on its own with no link between them.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract> _budgetOptions ;
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract> _budgetOptionsToShow ;
		private Nullable<bool> _procedureRequestIsFromConnect ;
		private Nullable<bool> _hasAccessToConnect ;
		/// <summary>
		/// A single company settings object; it is stored independently of _hasAccessToConnect and
		/// _procedureRequestIsFromConnect, so a null object can sit next to a true flag.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsMapInfoDataContract _connectSettings ;
		private string _unitsOfMeasurementListCode ;
		/// <summary>
		/// Same property names as in the request message, but separate storage: nothing here copies
		/// IsFromAwardView or AWUID from the request, so the producer must set them on the reply
		/// itself.
		/// </summary>
		private Nullable<bool> _isFromAwardView ;
		private string _aWUID ;
		private Nullable<bool> _taskOwnersValidation ;
		private string _approvalWorkflowUniqueIdentifier ;
		private string _procedureHookName ;
		private string _documentType ;
		/// <summary>
		/// Plain strings carried through as opaque text; no parsing or format check happens in this
		/// class.
		/// </summary>
		private string _changeDocStatePostbackArguments ;
		private string _callbackAction ;
		/// <summary>
		/// Nullable&lt;long&gt;, whereas the request's PPI is a string; no conversion between the
		/// two happens in these classes.
		/// </summary>
		private Nullable<long> _pPIId ;
		/// <summary>
		/// A single team object; null when none is attached.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team ;
		/// <summary>
		/// _hideEditMap and _isMapInEdition are separate nullable flags, and no rule between them
		/// is enforced here.
		/// </summary>
		private Nullable<bool> _hideEditMap ;
		private Nullable<bool> _isMapInEdition ;
		private string _analysisCommentsInserted ;
		private string _businessItemUniqueName ;
		private string _marketCode ;
		/// <summary>
		/// Nullable, so a null _hasLots is a third state next to true and false, and it is not
		/// derived from whether _lotsToCompare holds entries.
		/// </summary>
		private Nullable<bool> _hasLots ;
		/// <summary>
		/// Held as a single string, not a list, so any splitting into separate replies is left to
		/// the consumer.
		/// </summary>
		private string _availableReplies ;
		private string _requestUniqueIdentifier ;
		/// <summary>
		/// A single summary object, separate from _currentAnalysis; nothing here keeps the two
		/// consistent.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisResumeDataContract _comparativeAnalysisResume ;
		/// <summary>
		/// The three price visibility flags are independent; each may be null, and none implies
		/// another.
		/// </summary>
		private Nullable<bool> _showCostPrice ;
		private Nullable<bool> _showSalesPrice ;
		private Nullable<bool> _showCeilingPrice ;
		private string _screenConfigurationName ;
		private Nullable<bool> _hasLeadTime ;
		/// <summary>
		/// Stored as given and not derived from any of the list fields.
		/// </summary>
		private Nullable<bool> _isSelectedAll ;
		private Nullable<bool> _hasAssessmentInProcedureInbox ;
		private Nullable<bool> _documentRedirect ;
		/// <summary>
		/// Marked NonSerialized so serializers that honor that attribute skip the raw field; it is
		/// reached only through ExtensionData.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

			
		/// <summary>
		/// No Order is set on any body member, so WCF writes the body parts in alphabetical order
		/// rather than in the order they are declared here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> DisplayFenlalioTrust
		{
			get {return _displayFenlalioTrust;}
			set {_displayFenlalioTrust=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get {return _currentStep;}
			set {_currentStep=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract CurrentAnalysis
		{
			get {return _currentAnalysis;}
			set {_currentAnalysis=value;}
		}
		/// <summary>
		/// Returns false on a new instance, since the backing field is a plain bool with no
		/// nullable wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public bool AnalysisCreationFinished
		{
			get {return _analysisCreationFinished;}
			set {_analysisCreationFinished=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string SelectedLotName
		{
			get {return _selectedLotName;}
			set {_selectedLotName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowExportableOnConnect
		{
			get {return _showExportableOnConnect;}
			set {_showExportableOnConnect=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string SupplierBusinessCardName
		{
			get {return _supplierBusinessCardName;}
			set {_supplierBusinessCardName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> DisplayRankIcons
		{
			get {return _displayRankIcons;}
			set {_displayRankIcons=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<string> SelectedAnalysis
		{
			get {return _selectedAnalysis;}
			set {_selectedAnalysis=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string RequestDescription
		{
			get {return _requestDescription;}
			set {_requestDescription=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string RequestReference
		{
			get {return _requestReference;}
			set {_requestReference=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string RequestName
		{
			get {return _requestName;}
			set {_requestName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<System.DateTime> RequestPublishingDate
		{
			get {return _requestPublishingDate;}
			set {_requestPublishingDate=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<System.DateTime> RequestDeadlineDate
		{
			get {return _requestDeadlineDate;}
			set {_requestDeadlineDate=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<System.DateTime> RequestExpectedAwardDate
		{
			get {return _requestExpectedAwardDate;}
			set {_requestExpectedAwardDate=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> RequestAllowAwardByItem
		{
			get {return _requestAllowAwardByItem;}
			set {_requestAllowAwardByItem=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> Options
		{
			get {return _options;}
			set {_options=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetOptions4ComparativeAnalysisQueryResultSetDataContract> OptionsToShow
		{
			get {return _optionsToShow;}
			set {_optionsToShow=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> LotsToCompare
		{
			get {return _lotsToCompare;}
			set {_lotsToCompare=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string SelectedLot
		{
			get {return _selectedLot;}
			set {_selectedLot=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ProcedureProfileLabel
		{
			get {return _procedureProfileLabel;}
			set {_procedureProfileLabel=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BuyerDossierUniqueIdentifier
		{
			get {return _buyerDossierUniqueIdentifier;}
			set {_buyerDossierUniqueIdentifier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BusinessOperationName
		{
			get {return _businessOperationName;}
			set {_businessOperationName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDecisionLevelDataContract> ComparativeAnalysisDecisionLevels
		{
			get {return _comparativeAnalysisDecisionLevels;}
			set {_comparativeAnalysisDecisionLevels=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineByOwnerDataContract> SupplierItemsBySupplier
		{
			get {return _supplierItemsBySupplier;}
			set {_supplierItemsBySupplier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisItemDataContract> SuppliersFullSelection
		{
			get {return _suppliersFullSelection;}
			set {_suppliersFullSelection=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BuyerCode
		{
			get {return _buyerCode;}
			set {_buyerCode=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string CustomerCategoryCode
		{
			get {return _customerCategoryCode;}
			set {_customerCategoryCode=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> EvaluationsConnect
		{
			get {return _evaluationsConnect;}
			set {_evaluationsConnect=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> AwardsByArticle
		{
			get {return _awardsByArticle;}
			set {_awardsByArticle=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowComparativeMap
		{
			get {return _showComparativeMap;}
			set {_showComparativeMap=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ComparisonMapCallbackParentModelKey
		{
			get {return _comparisonMapCallbackParentModelKey;}
			set {_comparisonMapCallbackParentModelKey=value;}
		}
		/// <summary>
		/// Returns whatever was stored, including zero or negative values, with no default page
		/// size applied here.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<int> NumberOfItemsPerPage
		{
			get {return _numberOfItemsPerPage;}
			set {_numberOfItemsPerPage=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CurrencyRefDataDataContract Currency
		{
			get {return _currency;}
			set {_currency=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> AcceptComposedResult
		{
			get {return _acceptComposedResult;}
			set {_acceptComposedResult=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BusinessItemConfigName
		{
			get {return _businessItemConfigName;}
			set {_businessItemConfigName=value;}
		}
		/// <summary>
		/// No rounding is applied by this class; the value is only passed on.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<short> IntermediumDecimalPlaces
		{
			get {return _intermediumDecimalPlaces;}
			set {_intermediumDecimalPlaces=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<short> TotalsDecimalPlaces
		{
			get {return _totalsDecimalPlaces;}
			set {_totalsDecimalPlaces=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowAnalysisInformation
		{
			get {return _showAnalysisInformation;}
			set {_showAnalysisInformation=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowOtherCriteriaInformation
		{
			get {return _showOtherCriteriaInformation;}
			set {_showOtherCriteriaInformation=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ComparativeAnalysisState
		{
			get {return _comparativeAnalysisState;}
			set {_comparativeAnalysisState=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> RequestHasNoPriceLists
		{
			get {return _requestHasNoPriceLists;}
			set {_requestHasNoPriceLists=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string TaskApprovalModelKey
		{
			get {return _taskApprovalModelKey;}
			set {_taskApprovalModelKey=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.OpportunityBudget.GetBudgetGroupsByRequestIdQueryResultSetDataContract> BudgetGroupsToCompare
		{
			get {return _budgetGroupsToCompare;}
			set {_budgetGroupsToCompare=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsBudgetComparativeAnalysis
		{
			get {return _isBudgetComparativeAnalysis;}
			set {_isBudgetComparativeAnalysis=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<string> SelectedBudgetGroup
		{
			get {return _selectedBudgetGroup;}
			set {_selectedBudgetGroup=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BudgetName
		{
			get {return _budgetName;}
			set {_budgetName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsBudgetGroupComparativeAnalysis
		{
			get {return _isBudgetGroupComparativeAnalysis;}
			set {_isBudgetGroupComparativeAnalysis=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract> BudgetOptions
		{
			get {return _budgetOptions;}
			set {_budgetOptions=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract> BudgetOptionsToShow
		{
			get {return _budgetOptionsToShow;}
			set {_budgetOptionsToShow=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ProcedureRequestIsFromConnect
		{
			get {return _procedureRequestIsFromConnect;}
			set {_procedureRequestIsFromConnect=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> HasAccessToConnect
		{
			get {return _hasAccessToConnect;}
			set {_hasAccessToConnect=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Community.Contracts.Companies.FenlalioConnectCompanySettingsMapInfoDataContract ConnectSettings
		{
			get {return _connectSettings;}
			set {_connectSettings=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string UnitsOfMeasurementListCode
		{
			get {return _unitsOfMeasurementListCode;}
			set {_unitsOfMeasurementListCode=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsFromAwardView
		{
			get {return _isFromAwardView;}
			set {_isFromAwardView=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AWUID
		{
			get {return _aWUID;}
			set {_aWUID=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> TaskOwnersValidation
		{
			get {return _taskOwnersValidation;}
			set {_taskOwnersValidation=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ApprovalWorkflowUniqueIdentifier
		{
			get {return _approvalWorkflowUniqueIdentifier;}
			set {_approvalWorkflowUniqueIdentifier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ProcedureHookName
		{
			get {return _procedureHookName;}
			set {_procedureHookName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string DocumentType
		{
			get {return _documentType;}
			set {_documentType=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ChangeDocStatePostbackArguments
		{
			get {return _changeDocStatePostbackArguments;}
			set {_changeDocStatePostbackArguments=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string CallbackAction
		{
			get {return _callbackAction;}
			set {_callbackAction=value;}
		}
		/// <summary>
		/// Read back exactly as assigned; a null here does not fall back to any value from the
		/// request.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<long> PPIId
		{
			get {return _pPIId;}
			set {_pPIId=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
		{
			get {return _team;}
			set {_team=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> HideEditMap
		{
			get {return _hideEditMap;}
			set {_hideEditMap=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsMapInEdition
		{
			get {return _isMapInEdition;}
			set {_isMapInEdition=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AnalysisCommentsInserted
		{
			get {return _analysisCommentsInserted;}
			set {_analysisCommentsInserted=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string BusinessItemUniqueName
		{
			get {return _businessItemUniqueName;}
			set {_businessItemUniqueName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string MarketCode
		{
			get {return _marketCode;}
			set {_marketCode=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> HasLots
		{
			get {return _hasLots;}
			set {_hasLots=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string AvailableReplies
		{
			get {return _availableReplies;}
			set {_availableReplies=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string RequestUniqueIdentifier
		{
			get {return _requestUniqueIdentifier;}
			set {_requestUniqueIdentifier=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisResumeDataContract ComparativeAnalysisResume
		{
			get {return _comparativeAnalysisResume;}
			set {_comparativeAnalysisResume=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowCostPrice
		{
			get {return _showCostPrice;}
			set {_showCostPrice=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowSalesPrice
		{
			get {return _showSalesPrice;}
			set {_showSalesPrice=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> ShowCeilingPrice
		{
			get {return _showCeilingPrice;}
			set {_showCeilingPrice=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public string ScreenConfigurationName
		{
			get {return _screenConfigurationName;}
			set {_screenConfigurationName=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> HasLeadTime
		{
			get {return _hasLeadTime;}
			set {_hasLeadTime=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> IsSelectedAll
		{
			get {return _isSelectedAll;}
			set {_isSelectedAll=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> HasAssessmentInProcedureInbox
		{
			get {return _hasAssessmentInProcedureInbox;}
			set {_hasAssessmentInProcedureInbox=value;}
		}
		[System.ServiceModel.MessageBodyMemberAttribute]
		public Nullable<bool> DocumentRedirect
		{
			get {return _documentRedirect;}
			set {_documentRedirect=value;}
		}
		/// <summary>
		/// Implements IExtensibleDataObject: the data contract serializer keeps unknown elements
		/// here so they survive a read-then-write round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// Public and parameterless, unlike the request's protected one; it takes no caller
		/// information and chains to the parameterless ResponseMessageDataContract constructor.
		/// </summary>
		public InitComparativeAnalysisEditModelResponseMessageGenerated() {}
	}
}
