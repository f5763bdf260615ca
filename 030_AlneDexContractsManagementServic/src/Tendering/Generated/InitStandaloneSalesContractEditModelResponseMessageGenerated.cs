/*
 * Carries the reply that opens a standalone sales contract for editing. It holds the contract and
 * its data, the lookup lists that fill the edit screen (types, states, payment, delivery, duration
 * units, templates, document formats) and the state of three searches: opportunities, proposals
 * and client accounts. Every member is a plain field behind a get/set property, with no
 * validation, defaults or links between members. Any value the sender does not set reaches the
 * receiver as null, lists included. Whoever builds the response must fill related members, such as
 * a list and its selection, so they agree.
 */
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// A WCF message contract: each property marked MessageBodyMember becomes one part of the
	/// message body, and members without that attribute are left out. The response plumbing comes
	/// from ResponseMessageDataContract. IExtensibleDataObject adds the ExtensionData slot at the
	/// end of the class.
	/// </summary>
	[MessageContract]
	public class InitStandaloneSalesContractEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// The contract being edited. It stays null until the sender sets it, so readers must check
		/// before using it.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _currentContract;
		
		
		/// <summary>
		/// A Nullable&lt;bool&gt;, so three cases reach the receiver: true, false and null for
		/// never set. Code that folds null into false loses that difference.
		/// </summary>
		private Nullable<bool> _allowChanges;
		
		
		private string _stateLabel;
		
		
		/// <summary>
		/// Supplier and buyer codes are free strings; nothing here checks them against the contract
		/// or against each other.
		/// </summary>
		private string _supplierCode;
		
		
		private string _buyerCode;
		
		
		/// <summary>
		/// Nullable flag like the others: null means the sender gave no answer, which is not the
		/// same as false.
		/// </summary>
		private Nullable<bool> _clientVIPAccount;
		
		
		/// <summary>
		/// The main location is a single object, while the additional locations sit in a separate
		/// list of the same type. Nothing here keeps the main location out of that list or stops
		/// duplicates within it.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Common.LocationDataContract _contractMainLocation;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _contractAdditionalLocations;
		
		
		/// <summary>
		/// The choices for a contract template, in the order the sender put them.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> _availableContractTemplates;
		
		
		/// <summary>
		/// The final documents travel as a list. The template id is a nullable long, so null means
		/// none was chosen, which is not the same as an id of zero.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractFinalDocuments;
		
		
		private Nullable<long> _finalDocumentTemplateId;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> _contractSupplierSignatures;
		
		
		private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
		
		
		/// <summary>
		/// Opportunity search state. RelatedOpportunitiesFound and OpportunitiesSearchResult share
		/// one element type but are separate lists. Next to them sit the input text, the start and
		/// end index, the page number and the dossier name. The indexes and page number are
		/// nullable ints and nothing here relates them. For example, a start of 10 and an end of 19
		/// on page 2 are sent exactly as set, and this class never derives one from another.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract> _relatedOpportunitiesFound;
		
		
		private string _opportunitiesSearchInputText;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract> _opportunitiesSearchResult;
		
		
		private Nullable<int> _opportunitiesSearchStartIndex;
		
		
		private Nullable<int> _opportunitiesSearchEndIndex;
		
		
		private Nullable<int> _opportunitiesSearchPageNumber;
		
		
		private string _opportunityDossierName;
		
		
		/// <summary>
		/// Proposal search state, laid out the same way as the opportunity search: found list,
		/// input text, result list, start and end index, page number and name, each set on its own.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplySearchQueryResultSetDataContract> _relatedProposalsFound;
		
		
		private string _proposalsSearchInputText;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplySearchQueryResultSetDataContract> _proposalsSearchResult;
		
		
		private Nullable<int> _proposalsSearchStartIndex;
		
		
		private Nullable<int> _proposalsSearchEndIndex;
		
		
		private Nullable<int> _proposalsSearchPageNumber;
		
		
		private string _proposalName;
		
		
		/// <summary>
		/// Client account search state, laid out the same way as the other two searches. The chosen
		/// account follows as BillingAccount.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.AccountSearchQueryResultSetDataContract> _clientAccountsFound;
		
		
		private string _accountsSearchInputText;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.AccountSearchQueryResultSetDataContract> _accountsSearchResult;
		
		
		private Nullable<int> _accountsSearchStartIndex;
		
		
		private Nullable<int> _accountsSearchEndIndex;
		
		
		private Nullable<int> _accountsSearchPageNumber;
		
		
		/// <summary>
		/// The billing account as a full object, with a separate name string beside it. They are
		/// not synchronised, so a sender that changes one must set the other to match.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Crm.AccountDataContract _billingAccount;
		
		
		private string _billingAccountName;
		
		
		/// <summary>
		/// Company locations found by a lookup. The chosen ones come back separately as strings in
		/// AdditionalLocationsSelected, not as location objects.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _companyLocationsFound;
		
		
		private string _contractMainLocationAddress;
		
		
		/// <summary>
		/// Selected locations as plain strings. Nothing here checks them against
		/// ContractAdditionalLocations or CompanyLocationsFound.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _additionalLocationsSelected;
		
		
		/// <summary>
		/// The attachment documents shown for the contract.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _contractAttachments;
		
		
		/// <summary>
		/// Attachment selection as long keys, kept apart from the ContractAttachments documents; a
		/// key with no matching document is not rejected here.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _contractAttachmentsSelection;
		
		
		/// <summary>
		/// The contract's data block, the division being worked on and the list of division choices
		/// as key/value pairs. This class does not check that the current division appears in that
		/// list.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract _currentContractData;
		
		
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentContractDivision;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _contractDivisions;
		
		
		/// <summary>
		/// The categorization system name as a plain string, with no lookup here.
		/// </summary>
		private string _categorizationSystemUniqueName;
		
		
		/// <summary>
		/// Lists of contract types and states for the edit screen. The state element type is a
		/// value type, since ReasonState wraps it in Nullable&lt;T&gt;.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractTypeDataContract> _contractTypes;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> _contractStates;
		
		
		/// <summary>
		/// Payment option lists. PaymentMethods, PayOverTimePaymentMethods and
		/// AllAtOncePaymentMethods share one element type, PaymentModeOptionDataContract, and are
		/// filled apart. The class neither splits one list into the others nor keeps them
		/// consistent.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentConditionsDataContract> _paymentConditions;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> _paymentMethods;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.PaymentPeriodsDataContract> _paymentPeriods;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> _payOverTimePaymentMethods;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> _allAtOncePaymentMethods;
		
		
		/// <summary>
		/// The term, billing address, delivery condition, incoterm and duration unit lists that
		/// follow are each sent in the order given, and are null unless set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> _paymentTerms;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BillingAddressOptionsDataContract> _billingAddressOptions;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> _standardDeliveryConditions;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> _incoterms;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ExpectedDurationUnitsDataContract> _expectedDurationUnits;
		
		
		/// <summary>
		/// Checkbox-like flags for the main and additional locations and for the SDD payment mode.
		/// Each one is nullable, so null, false and true are three different answers on the wire.
		/// </summary>
		private Nullable<bool> _mainLocationChecked;
		
		
		private Nullable<bool> _aditionalLocationsChecked;
		
		
		private Nullable<bool> _isSDDPaymentMode;
		
		
		/// <summary>
		/// Process codes for the buyer and supplier sides, kept as separate strings.
		/// </summary>
		private string _processCodeBuyer;
		
		
		private string _processCodeSupplier;
		
		
		/// <summary>
		/// User tasks attached to the contract, null unless the sender sets them.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract> _userTasks;
		
		
		/// <summary>
		/// The reason text and the reason state are set apart; nothing ties a description to a
		/// state.
		/// </summary>
		private string _reasonDescription;
		
		
		/// <summary>
		/// Holds one value of the same type the ContractStates list offers. Nullable, so null means
		/// no state was given, rather than the type's default value.
		/// </summary>
		private Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> _reasonState;
		
		
		/// <summary>
		/// One chosen format from DocumentFormats, stored as a nullable value, so null stands for
		/// no choice. The list and the choice are not checked against each other.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> _selectedDocumentFormat;
		
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> _documentFormats;
		
		
		/// <summary>
		/// Selected documents as long keys, kept apart from the document lists above.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedDocs;
		
		
		/// <summary>
		/// Nullable flag for manual creation, where null means not set.
		/// </summary>
		private Nullable<bool> _isCreateManualContract;
		
		/// <summary>
		/// Backing store for ExtensionData. The NonSerialized attribute makes formatters that honor
		/// it skip this field.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		
		/// <summary>
		/// Every property below has the same shape: a getter and setter with no checks, and a
		/// MessageBodyMember attribute without Order. With no Order, WCF places body parts in
		/// alphabetical order, so renaming a property changes both its element name and its
		/// position, and clients built against the old names break.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract CurrentContract
		{
			get
			{
				return _currentContract;
			}
			set
			{
				_currentContract = value;
			}
		}
		
		
		/// <summary>
		/// Returns the stored value unchanged, null included; deciding what null means for editing
		/// is left to the caller.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> AllowChanges
		{
			get
			{
				return _allowChanges;
			}
			set
			{
				_allowChanges = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string StateLabel
		{
			get
			{
				return _stateLabel;
			}
			set
			{
				_stateLabel = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string SupplierCode
		{
			get
			{
				return _supplierCode;
			}
			set
			{
				_supplierCode = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string BuyerCode
		{
			get
			{
				return _buyerCode;
			}
			set
			{
				_buyerCode = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> ClientVIPAccount
		{
			get
			{
				return _clientVIPAccount;
			}
			set
			{
				_clientVIPAccount = value;
			}
		}
		
		
		[MessageBodyMember()]
		public AlneDex.Services.Community.Contracts.Common.LocationDataContract ContractMainLocation
		{
			get
			{
				return _contractMainLocation;
			}
			set
			{
				_contractMainLocation = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> ContractAdditionalLocations
		{
			get
			{
				return _contractAdditionalLocations;
			}
			set
			{
				_contractAdditionalLocations = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDropDownDataContract> AvailableContractTemplates
		{
			get
			{
				return _availableContractTemplates;
			}
			set
			{
				_availableContractTemplates = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractFinalDocuments
		{
			get
			{
				return _contractFinalDocuments;
			}
			set
			{
				_contractFinalDocuments = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<long> FinalDocumentTemplateId
		{
			get
			{
				return _finalDocumentTemplateId;
			}
			set
			{
				_finalDocumentTemplateId = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract> ContractSupplierSignatures
		{
			get
			{
				return _contractSupplierSignatures;
			}
			set
			{
				_contractSupplierSignatures = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
		{
			get
			{
				return _currentCurrency;
			}
			set
			{
				_currentCurrency = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract> RelatedOpportunitiesFound
		{
			get
			{
				return _relatedOpportunitiesFound;
			}
			set
			{
				_relatedOpportunitiesFound = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string OpportunitiesSearchInputText
		{
			get
			{
				return _opportunitiesSearchInputText;
			}
			set
			{
				_opportunitiesSearchInputText = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchQueryResultSetDataContract> OpportunitiesSearchResult
		{
			get
			{
				return _opportunitiesSearchResult;
			}
			set
			{
				_opportunitiesSearchResult = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> OpportunitiesSearchStartIndex
		{
			get
			{
				return _opportunitiesSearchStartIndex;
			}
			set
			{
				_opportunitiesSearchStartIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> OpportunitiesSearchEndIndex
		{
			get
			{
				return _opportunitiesSearchEndIndex;
			}
			set
			{
				_opportunitiesSearchEndIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> OpportunitiesSearchPageNumber
		{
			get
			{
				return _opportunitiesSearchPageNumber;
			}
			set
			{
				_opportunitiesSearchPageNumber = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string OpportunityDossierName
		{
			get
			{
				return _opportunityDossierName;
			}
			set
			{
				_opportunityDossierName = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplySearchQueryResultSetDataContract> RelatedProposalsFound
		{
			get
			{
				return _relatedProposalsFound;
			}
			set
			{
				_relatedProposalsFound = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ProposalsSearchInputText
		{
			get
			{
				return _proposalsSearchInputText;
			}
			set
			{
				_proposalsSearchInputText = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplySearchQueryResultSetDataContract> ProposalsSearchResult
		{
			get
			{
				return _proposalsSearchResult;
			}
			set
			{
				_proposalsSearchResult = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> ProposalsSearchStartIndex
		{
			get
			{
				return _proposalsSearchStartIndex;
			}
			set
			{
				_proposalsSearchStartIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> ProposalsSearchEndIndex
		{
			get
			{
				return _proposalsSearchEndIndex;
			}
			set
			{
				_proposalsSearchEndIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> ProposalsSearchPageNumber
		{
			get
			{
				return _proposalsSearchPageNumber;
			}
			set
			{
				_proposalsSearchPageNumber = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ProposalName
		{
			get
			{
				return _proposalName;
			}
			set
			{
				_proposalName = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.AccountSearchQueryResultSetDataContract> ClientAccountsFound
		{
			get
			{
				return _clientAccountsFound;
			}
			set
			{
				_clientAccountsFound = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string AccountsSearchInputText
		{
			get
			{
				return _accountsSearchInputText;
			}
			set
			{
				_accountsSearchInputText = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.AccountSearchQueryResultSetDataContract> AccountsSearchResult
		{
			get
			{
				return _accountsSearchResult;
			}
			set
			{
				_accountsSearchResult = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> AccountsSearchStartIndex
		{
			get
			{
				return _accountsSearchStartIndex;
			}
			set
			{
				_accountsSearchStartIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> AccountsSearchEndIndex
		{
			get
			{
				return _accountsSearchEndIndex;
			}
			set
			{
				_accountsSearchEndIndex = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<int> AccountsSearchPageNumber
		{
			get
			{
				return _accountsSearchPageNumber;
			}
			set
			{
				_accountsSearchPageNumber = value;
			}
		}
		
		
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Crm.AccountDataContract BillingAccount
		{
			get
			{
				return _billingAccount;
			}
			set
			{
				_billingAccount = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string BillingAccountName
		{
			get
			{
				return _billingAccountName;
			}
			set
			{
				_billingAccountName = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> CompanyLocationsFound
		{
			get
			{
				return _companyLocationsFound;
			}
			set
			{
				_companyLocationsFound = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ContractMainLocationAddress
		{
			get
			{
				return _contractMainLocationAddress;
			}
			set
			{
				_contractMainLocationAddress = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AdditionalLocationsSelected
		{
			get
			{
				return _additionalLocationsSelected;
			}
			set
			{
				_additionalLocationsSelected = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> ContractAttachments
		{
			get
			{
				return _contractAttachments;
			}
			set
			{
				_contractAttachments = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ContractAttachmentsSelection
		{
			get
			{
				return _contractAttachmentsSelection;
			}
			set
			{
				_contractAttachmentsSelection = value;
			}
		}
		
		
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractDataDataContract CurrentContractData
		{
			get
			{
				return _currentContractData;
			}
			set
			{
				_currentContractData = value;
			}
		}
		
		
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentContractDivision
		{
			get
			{
				return _currentContractDivision;
			}
			set
			{
				_currentContractDivision = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ContractDivisions
		{
			get
			{
				return _contractDivisions;
			}
			set
			{
				_contractDivisions = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string CategorizationSystemUniqueName
		{
			get
			{
				return _categorizationSystemUniqueName;
			}
			set
			{
				_categorizationSystemUniqueName = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractTypeDataContract> ContractTypes
		{
			get
			{
				return _contractTypes;
			}
			set
			{
				_contractTypes = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> ContractStates
		{
			get
			{
				return _contractStates;
			}
			set
			{
				_contractStates = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentConditionsDataContract> PaymentConditions
		{
			get
			{
				return _paymentConditions;
			}
			set
			{
				_paymentConditions = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PaymentMethods
		{
			get
			{
				return _paymentMethods;
			}
			set
			{
				_paymentMethods = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Crm.PaymentPeriodsDataContract> PaymentPeriods
		{
			get
			{
				return _paymentPeriods;
			}
			set
			{
				_paymentPeriods = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> PayOverTimePaymentMethods
		{
			get
			{
				return _payOverTimePaymentMethods;
			}
			set
			{
				_payOverTimePaymentMethods = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentModeOptionDataContract> AllAtOncePaymentMethods
		{
			get
			{
				return _allAtOncePaymentMethods;
			}
			set
			{
				_allAtOncePaymentMethods = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> PaymentTerms
		{
			get
			{
				return _paymentTerms;
			}
			set
			{
				_paymentTerms = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BillingAddressOptionsDataContract> BillingAddressOptions
		{
			get
			{
				return _billingAddressOptions;
			}
			set
			{
				_billingAddressOptions = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> StandardDeliveryConditions
		{
			get
			{
				return _standardDeliveryConditions;
			}
			set
			{
				_standardDeliveryConditions = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> Incoterms
		{
			get
			{
				return _incoterms;
			}
			set
			{
				_incoterms = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ExpectedDurationUnitsDataContract> ExpectedDurationUnits
		{
			get
			{
				return _expectedDurationUnits;
			}
			set
			{
				_expectedDurationUnits = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> MainLocationChecked
		{
			get
			{
				return _mainLocationChecked;
			}
			set
			{
				_mainLocationChecked = value;
			}
		}
		
		
		/// <summary>
		/// Its spelling is also its wire name, so renaming it changes the message for every client.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> AditionalLocationsChecked
		{
			get
			{
				return _aditionalLocationsChecked;
			}
			set
			{
				_aditionalLocationsChecked = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> IsSDDPaymentMode
		{
			get
			{
				return _isSDDPaymentMode;
			}
			set
			{
				_isSDDPaymentMode = value;
			}
		}

		[MessageBodyMember()]
		public string ProcessCodeBuyer
		{
			get
			{
				return _processCodeBuyer;
			}
			set
			{
				_processCodeBuyer = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ProcessCodeSupplier
		{
			get
			{
				return _processCodeSupplier;
			}
			set
			{
				_processCodeSupplier = value;
			}
		}

		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskDataContract> UserTasks
		{
			get
			{
				return _userTasks;
			}
			set
			{
				_userTasks = value;
			}
		}
		
		
		[MessageBodyMember()]
		public string ReasonDescription
		{
			get
			{
				return _reasonDescription;
			}
			set
			{
				_reasonDescription = value;
			}
		}
		
		
		/// <summary>
		/// Readers must check HasValue before using Value, or an unset state throws
		/// InvalidOperationException.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> ReasonState
		{
			get
			{
				return _reasonState;
			}
			set
			{
				_reasonState = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> SelectedDocumentFormat
		{
			get
			{
				return _selectedDocumentFormat;
			}
			set
			{
				_selectedDocumentFormat = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> DocumentFormats
		{
			get
			{
				return _documentFormats;
			}
			set
			{
				_documentFormats = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocs
		{
			get
			{
				return _selectedDocs;
			}
			set
			{
				_selectedDocs = value;
			}
		}
		
		
		[MessageBodyMember()]
		public Nullable<bool> IsCreateManualContract
		{
			get
			{
				return _isCreateManualContract;
			}
			set
			{
				_isCreateManualContract = value;
			}
		}

		/// <summary>
		/// Implements IExtensibleDataObject, the slot DataContractSerializer uses to keep data it
		/// does not recognize. It has no MessageBodyMember, so it is never a body part of this
		/// message.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
