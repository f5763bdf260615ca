/*
 * Holds the response data for setting up a procedure reply edit screen: the current reply, step
 * and division, lots and currency, suspension and cancellation status, ride and authorization
 * data, related documents, display options and number-formatting counts. Every public property is
 * a WCF message body part backed by its own private field. Each getter returns the field and each
 * setter stores the value as given, so the class runs no logic, checks or conversions. Properties
 * can be filled in any order before the message is sent. An empty subclass in the parent namespace
 * exposes the same members.
 */
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security.Claims;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using System.Runtime.ExceptionServices;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Community.Contracts.Operations;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// As a MessageContract, the class sets the SOAP message layout directly. Each
	/// MessageBodyMember property becomes its own element in the body, named after the property by
	/// default, so renaming a property changes the wire contract that callers depend on.
	/// </summary>
	[MessageContract]
	public class InitProcedureReplyEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// No field is initialized here. Until a setter runs, strings and object references are
		/// null, plain bool fields are false and Nullable fields have no value.
		/// </summary>
		private string _contractNoticeTimeZoneCode;
		private string _documentName;
		private System.Nullable<DateTime> _replyDueDate;
		private string _procedureRequestUID;
		private string _documentGroupUniqueIdentifier;
		/// <summary>
		/// _currentStep and _currentReply are independent references; the class neither creates
		/// them nor checks that they match each other.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		private ProcedureReplyDataContract _currentReply;
		/// <summary>
		/// The Nullable&lt;bool&gt; fields hold three states: true, false and unset. A receiver can
		/// therefore tell a value the sender never filled in from an explicit false.
		/// </summary>
		private System.Nullable<bool> _hasEvaluationSystem;
		/// <summary>
		/// _dataSheetType, _summaryMode, _mainDocumentType and _commentRenderSide are wrapped in
		/// Nullable, which the language allows only for value types. Those four types are therefore
		/// value types such as enums, and an unset one reads as null rather than as its type's
		/// default.
		/// </summary>
		private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
		private BusinessItemOutlineContainerSimpleUpdateDataContract _currentReplyDivision;
		/// <summary>
		/// _replyDivisions is a list of key-value pairs. Nothing here links it to
		/// _currentReplyDivision or _currentDivisionIdentifier, so any consistency between them is
		/// up to the code that fills the message.
		/// </summary>
		private CustomListDataContract<KeyValuePairDataContract> _replyDivisions;
		private string _supplierBusinessCardName;
		private System.Nullable<bool> _hasUnappliedAmendments;
		/// <summary>
		/// _hasUnappliedAmendments is a separate field from _unappliedAmendments; the flag is not
		/// computed from the list's contents or count.
		/// </summary>
		private CustomListDataContract<GetUnappliedAmendmentNoticesQueryResultSetDataContract> _unappliedAmendments;
		private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
		/// <summary>
		/// Both decimal-place counts are Nullable&lt;short&gt;. No range is enforced here, so
		/// negative or large values pass through exactly as set.
		/// </summary>
		private System.Nullable<short> _intermediumDecimalPlaces;
		private System.Nullable<short> _totalsDecimalPlaces;
		private string _taskApprovalModelKey;
		/// <summary>
		/// _originatorParty and _originatorCompany are set independently; the class does not derive
		/// one from the other.
		/// </summary>
		private PartyDataContract _originatorParty;
		private CompanyRefDataContract _originatorCompany;
		private string _buyerDossierUniqueIdentifier;
		/// <summary>
		/// The disclaimer flag and text are separate, so text may be present while the flag is null
		/// or false.
		/// </summary>
		private System.Nullable<bool> _confidentialityDisclaimerShown;
		private string _confidentialityDisclaimerText;
		/// <summary>
		/// _replySubmissionAllowed, _isRequestSuspended and _isRequestCanceled are plain bools. An
		/// unset one reads as false, and a receiver cannot tell it apart from an explicit false.
		/// </summary>
		private bool _replySubmissionAllowed;
		private bool _isRequestSuspended;
		/// <summary>
		/// _suspensionReason and _cancelReason sit beside their flags but are independent fields. A
		/// reason may be stored while its flag is false, and the class leaves that pairing to
		/// whoever fills the message.
		/// </summary>
		private string _suspensionReason;
		private bool _isRequestCanceled;
		private string _cancelReason;
		/// <summary>
		/// As far as this class goes, the ride fields from _ride through _selectedCompanies are
		/// unrelated slots. Any link between the ride, its requests, its authorization types and
		/// the companies is kept by the code that fills them.
		/// </summary>
		private RideDataContract _ride;
		private CustomListDataContract<RideRequestsDataContract> _rideRequests;
		private CustomListDataContract<RideAuthorizationTypeDataContract> _rideAuthorizationTypes;
		private System.Nullable<bool> _isReplyAvailableForRide;
		private CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract> _companiesWithAuthorization;
		private CustomListDataContract<string> _selectedCompanies;
		private System.Nullable<bool> _isRequestPublicOperation;
		private CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract> _foundPublicOperations;
		/// <summary>
		/// _currentDivisionIdentifier is a plain string, not a reference into
		/// _divisionInformations; matching it to an entry is left to the reader.
		/// </summary>
		private string _currentDivisionIdentifier;
		private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
		private System.Nullable<bool> _useDataSheetSummary;
		private System.Nullable<bool> _dataSheetSummaryDisplayed;
		private System.Nullable<DataSheetSummaryModeDataContract> _summaryMode;
		private System.Nullable<bool> _lotsEnabled;
		private CustomListDataContract<LotSimpleViewReplyDataContract> _currentLots;
		private CurrencyRefDataDataContract _currentCurrency;
		/// <summary>
		/// _printDivisionInformations has the same element type as _divisionInformations but is a
		/// separate field; the class keeps no link between the two lists.
		/// </summary>
		private CustomListDataContract<DataSheetDivisionInformationDataContract> _printDivisionInformations;
		private CustomListDataContract<QuestionHelperDataContract> _questionsList;
		private string _categorizationSystemUniqueName;
		private System.Nullable<bool> _hasEvaluationModel;
		private string _supplierBusinessCard;
		private System.Nullable<PlaceDocTypeDataContract> _mainDocumentType;
		private System.Nullable<LineCommentRenderSideDataContract> _commentRenderSide;
		/// <summary>
		/// _showAdditionalInformation and _showSubmissionAlsoInPaper are plain bools that read
		/// false when never set, like _checkTimestampBalance and _isSmallCompany below.
		/// </summary>
		private bool _showAdditionalInformation;
		private bool _showSubmissionAlsoInPaper;
		/// <summary>
		/// _relatedDocuments and _allDocuments share one element type, and nothing here requires
		/// the related set to be a subset of the full set.
		/// </summary>
		private CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _relatedDocuments;
		private CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _allDocuments;
		private System.Nullable<bool> _acceptAlternativeItems;
		private System.Nullable<bool> _acceptExtraItems;
		private ContractNoticeTypeDataContract _contractNoticeType;
		private string _contractNoticePPI;
		private string _procedureLanguageCode;
		private System.Nullable<bool> _showReplyEnvelopeOptionsPopupInfo;
		private ContractNoticeRefDataContract _currentContractNotice;
		private System.Nullable<bool> _hasTotalFeedback;
		private string _counterProposalCreatedBy;
		private string _repAnalToCPUniqueIdentifier;
		private System.Nullable<bool> _isCopyProposalActionAvailable;
		private bool _checkTimestampBalance;
		private string _market;
		private System.Nullable<bool> _isExportableToExcel;
		private string _requestBuyerCompanyCode;
		private string _typeOfOpportunity;
		private string _deliveryPanelModalTitle;
		private string _procedureProfileUniqueName;
		/// <summary>
		/// _telematicRegisterInfo and _showTelematicRegisterInfo are independent, so the flag may
		/// be true while the info is null.
		/// </summary>
		private ExternalIntegrationIdentifierDataContract _telematicRegisterInfo;
		private System.Nullable<bool> _showTelematicRegisterInfo;
		/// <summary>
		/// The two envelope encryption flags are separate Nullable&lt;bool&gt; values, so any
		/// combination, including both true, can be stored.
		/// </summary>
		private System.Nullable<bool> _envelopeFinshedEncryption;
		private System.Nullable<bool> _envelopeEncryptionHadErrors;
		private ProcedureTeamDataContract _opportunityTeam;
		private bool _isSmallCompany;

		/// <summary>
		/// [NonSerialized] keeps this field out of formatters that serialize [Serializable] types
		/// field by field. The field has no MessageBodyMember either, so it is not a body part of
		/// the message.
		/// </summary>
		[global::System.NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// This property and every one below follow the same pattern. The getter returns the
		/// backing field and the setter stores the value with no validation, conversion or change
		/// notification, so null and empty strings are accepted as set.
		/// </summary>
		[MessageBodyMember]
		public string ContractNoticeTimeZoneCode
		{
			get
			{
				return _contractNoticeTimeZoneCode;
			}
			set
			{
				_contractNoticeTimeZoneCode = value;

			}
		}
		
		[MessageBodyMember]
		public string DocumentName
		{
			get
			{
				return _documentName;
			}
			set
			{
				_documentName = value;

			}
		}
		
		/// <summary>
		/// Consumers must check HasValue before reading .Value, which throws
		/// InvalidOperationException when no date is set. The date carries no zone beyond
		/// DateTime.Kind. ContractNoticeTimeZoneCode is a separate string, and this class does not
		/// apply it to the date.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<DateTime> ReplyDueDate
		{
			get
			{
				return _replyDueDate;
			}
			set
			{
				_replyDueDate = value;

			}
		}
		
		[MessageBodyMember]
		public string ProcedureRequestUID
		{
			get
			{
				return _procedureRequestUID;
			}
			set
			{
				_procedureRequestUID = value;

			}
		}
		
		[MessageBodyMember]
		public string DocumentGroupUniqueIdentifier
		{
			get
			{
				return _documentGroupUniqueIdentifier;
			}
			set
			{
				_documentGroupUniqueIdentifier = value;

			}
		}
		
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				_currentStep = value;

			}
		}
		
		[MessageBodyMember]
		public ProcedureReplyDataContract CurrentReply
		{
			get
			{
				return _currentReply;
			}
			set
			{
				_currentReply = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> HasEvaluationSystem
		{
			get
			{
				return _hasEvaluationSystem;
			}
			set
			{
				_hasEvaluationSystem = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<DataSheetTypeDataContract> DataSheetType
		{
			get
			{
				return _dataSheetType;
			}
			set
			{
				_dataSheetType = value;

			}
		}
		
		[MessageBodyMember]
		public BusinessItemOutlineContainerSimpleUpdateDataContract CurrentReplyDivision
		{
			get
			{
				return _currentReplyDivision;
			}
			set
			{
				_currentReplyDivision = value;

			}
		}
		
		/// <summary>
		/// The setter replaces the whole list reference rather than merging with a list already
		/// held, and assigning null clears it.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> ReplyDivisions
		{
			get
			{
				return _replyDivisions;
			}
			set
			{
				_replyDivisions = value;

			}
		}
		
		[MessageBodyMember]
		public string SupplierBusinessCardName
		{
			get
			{
				return _supplierBusinessCardName;
			}
			set
			{
				_supplierBusinessCardName = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> HasUnappliedAmendments
		{
			get
			{
				return _hasUnappliedAmendments;
			}
			set
			{
				_hasUnappliedAmendments = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<GetUnappliedAmendmentNoticesQueryResultSetDataContract> UnappliedAmendments
		{
			get
			{
				return _unappliedAmendments;
			}
			set
			{
				_unappliedAmendments = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
		{
			get
			{
				return _timeUnits;
			}
			set
			{
				_timeUnits = value;

			}
		}
		
		/// <summary>
		/// This property only stores the count; no rounding or formatting is done in this class.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<short> IntermediumDecimalPlaces
		{
			get
			{
				return _intermediumDecimalPlaces;
			}
			set
			{
				_intermediumDecimalPlaces = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<short> TotalsDecimalPlaces
		{
			get
			{
				return _totalsDecimalPlaces;
			}
			set
			{
				_totalsDecimalPlaces = value;

			}
		}
		
		[MessageBodyMember]
		public string TaskApprovalModelKey
		{
			get
			{
				return _taskApprovalModelKey;
			}
			set
			{
				_taskApprovalModelKey = value;

			}
		}
		
		[MessageBodyMember]
		public PartyDataContract OriginatorParty
		{
			get
			{
				return _originatorParty;
			}
			set
			{
				_originatorParty = value;

			}
		}
		
		[MessageBodyMember]
		public CompanyRefDataContract OriginatorCompany
		{
			get
			{
				return _originatorCompany;
			}
			set
			{
				_originatorCompany = value;

			}
		}
		
		[MessageBodyMember]
		public string BuyerDossierUniqueIdentifier
		{
			get
			{
				return _buyerDossierUniqueIdentifier;
			}
			set
			{
				_buyerDossierUniqueIdentifier = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> ConfidentialityDisclaimerShown
		{
			get
			{
				return _confidentialityDisclaimerShown;
			}
			set
			{
				_confidentialityDisclaimerShown = value;

			}
		}
		
		[MessageBodyMember]
		public string ConfidentialityDisclaimerText
		{
			get
			{
				return _confidentialityDisclaimerText;
			}
			set
			{
				_confidentialityDisclaimerText = value;

			}
		}
		
		/// <summary>
		/// The value is not computed from IsRequestSuspended, IsRequestCanceled or ReplyDueDate;
		/// the receiver reads whatever the sender stored.
		/// </summary>
		[MessageBodyMember]
		public bool ReplySubmissionAllowed
		{
			get
			{
				return _replySubmissionAllowed;
			}
			set
			{
				_replySubmissionAllowed = value;

			}
		}
		
		[MessageBodyMember]
		public bool IsRequestSuspended
		{
			get
			{
				return _isRequestSuspended;
			}
			set
			{
				_isRequestSuspended = value;

			}
		}
		
		[MessageBodyMember]
		public string SuspensionReason
		{
			get
			{
				return _suspensionReason;
			}
			set
			{
				_suspensionReason = value;

			}
		}
		
		[MessageBodyMember]
		public bool IsRequestCanceled
		{
			get
			{
				return _isRequestCanceled;
			}
			set
			{
				_isRequestCanceled = value;

			}
		}
		
		[MessageBodyMember]
		public string CancelReason
		{
			get
			{
				return _cancelReason;
			}
			set
			{
				_cancelReason = value;

			}
		}
		
		[MessageBodyMember]
		public RideDataContract Ride
		{
			get
			{
				return _ride;
			}
			set
			{
				_ride = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<RideRequestsDataContract> RideRequests
		{
			get
			{
				return _rideRequests;
			}
			set
			{
				_rideRequests = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<RideAuthorizationTypeDataContract> RideAuthorizationTypes
		{
			get
			{
				return _rideAuthorizationTypes;
			}
			set
			{
				_rideAuthorizationTypes = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> IsReplyAvailableForRide
		{
			get
			{
				return _isReplyAvailableForRide;
			}
			set
			{
				_isReplyAvailableForRide = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetDataContract> CompaniesWithAuthorization
		{
			get
			{
				return _companiesWithAuthorization;
			}
			set
			{
				_companiesWithAuthorization = value;

			}
		}
		
		/// <summary>
		/// The list holds plain strings. Nothing here checks them against
		/// CompaniesWithAuthorization or removes duplicates.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<string> SelectedCompanies
		{
			get
			{
				return _selectedCompanies;
			}
			set
			{
				_selectedCompanies = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> IsRequestPublicOperation
		{
			get
			{
				return _isRequestPublicOperation;
			}
			set
			{
				_isRequestPublicOperation = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract> FoundPublicOperations
		{
			get
			{
				return _foundPublicOperations;
			}
			set
			{
				_foundPublicOperations = value;

			}
		}
		
		[MessageBodyMember]
		public string CurrentDivisionIdentifier
		{
			get
			{
				return _currentDivisionIdentifier;
			}
			set
			{
				_currentDivisionIdentifier = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
		{
			get
			{
				return _divisionInformations;
			}
			set
			{
				_divisionInformations = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> UseDataSheetSummary
		{
			get
			{
				return _useDataSheetSummary;
			}
			set
			{
				_useDataSheetSummary = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> DataSheetSummaryDisplayed
		{
			get
			{
				return _dataSheetSummaryDisplayed;
			}
			set
			{
				_dataSheetSummaryDisplayed = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<DataSheetSummaryModeDataContract> SummaryMode
		{
			get
			{
				return _summaryMode;
			}
			set
			{
				_summaryMode = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> LotsEnabled
		{
			get
			{
				return _lotsEnabled;
			}
			set
			{
				_lotsEnabled = value;

			}
		}
		
		/// <summary>
		/// The list's contents are not checked against LotsEnabled, so a list may be present while
		/// the flag is false or null.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<LotSimpleViewReplyDataContract> CurrentLots
		{
			get
			{
				return _currentLots;
			}
			set
			{
				_currentLots = value;

			}
		}
		
		[MessageBodyMember]
		public CurrencyRefDataDataContract CurrentCurrency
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
		
		[MessageBodyMember]
		public CustomListDataContract<DataSheetDivisionInformationDataContract> PrintDivisionInformations
		{
			get
			{
				return _printDivisionInformations;
			}
			set
			{
				_printDivisionInformations = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<QuestionHelperDataContract> QuestionsList
		{
			get
			{
				return _questionsList;
			}
			set
			{
				_questionsList = value;

			}
		}
		
		[MessageBodyMember]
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
		
		[MessageBodyMember]
		public System.Nullable<bool> HasEvaluationModel
		{
			get
			{
				return _hasEvaluationModel;
			}
			set
			{
				_hasEvaluationModel = value;

			}
		}
		
		[MessageBodyMember]
		public string SupplierBusinessCard
		{
			get
			{
				return _supplierBusinessCard;
			}
			set
			{
				_supplierBusinessCard = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<PlaceDocTypeDataContract> MainDocumentType
		{
			get
			{
				return _mainDocumentType;
			}
			set
			{
				_mainDocumentType = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<LineCommentRenderSideDataContract> CommentRenderSide
		{
			get
			{
				return _commentRenderSide;
			}
			set
			{
				_commentRenderSide = value;

			}
		}
		
		[MessageBodyMember]
		public bool ShowAdditionalInformation
		{
			get
			{
				return _showAdditionalInformation;
			}
			set
			{
				_showAdditionalInformation = value;

			}
		}
		
		[MessageBodyMember]
		public bool ShowSubmissionAlsoInPaper
		{
			get
			{
				return _showSubmissionAlsoInPaper;
			}
			set
			{
				_showSubmissionAlsoInPaper = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> RelatedDocuments
		{
			get
			{
				return _relatedDocuments;
			}
			set
			{
				_relatedDocuments = value;

			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AllDocuments
		{
			get
			{
				return _allDocuments;
			}
			set
			{
				_allDocuments = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> AcceptAlternativeItems
		{
			get
			{
				return _acceptAlternativeItems;
			}
			set
			{
				_acceptAlternativeItems = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> AcceptExtraItems
		{
			get
			{
				return _acceptExtraItems;
			}
			set
			{
				_acceptExtraItems = value;

			}
		}
		
		[MessageBodyMember]
		public ContractNoticeTypeDataContract ContractNoticeType
		{
			get
			{
				return _contractNoticeType;
			}
			set
			{
				_contractNoticeType = value;

			}
		}
		
		[MessageBodyMember]
		public string ContractNoticePPI
		{
			get
			{
				return _contractNoticePPI;
			}
			set
			{
				_contractNoticePPI = value;

			}
		}
		
		[MessageBodyMember]
		public string ProcedureLanguageCode
		{
			get
			{
				return _procedureLanguageCode;
			}
			set
			{
				_procedureLanguageCode = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> ShowReplyEnvelopeOptionsPopupInfo
		{
			get
			{
				return _showReplyEnvelopeOptionsPopupInfo;
			}
			set
			{
				_showReplyEnvelopeOptionsPopupInfo = value;

			}
		}
		
		/// <summary>
		/// This reference sits alongside ContractNoticeType, ContractNoticePPI and
		/// ContractNoticeTimeZoneCode as separate members, and the class fills none of them from
		/// it.
		/// </summary>
		[MessageBodyMember]
		public ContractNoticeRefDataContract CurrentContractNotice
		{
			get
			{
				return _currentContractNotice;
			}
			set
			{
				_currentContractNotice = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> HasTotalFeedback
		{
			get
			{
				return _hasTotalFeedback;
			}
			set
			{
				_hasTotalFeedback = value;

			}
		}
		
		[MessageBodyMember]
		public string CounterProposalCreatedBy
		{
			get
			{
				return _counterProposalCreatedBy;
			}
			set
			{
				_counterProposalCreatedBy = value;

			}
		}
		
		[MessageBodyMember]
		public string RepAnalToCPUniqueIdentifier
		{
			get
			{
				return _repAnalToCPUniqueIdentifier;
			}
			set
			{
				_repAnalToCPUniqueIdentifier = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> IsCopyProposalActionAvailable
		{
			get
			{
				return _isCopyProposalActionAvailable;
			}
			set
			{
				_isCopyProposalActionAvailable = value;

			}
		}
		
		[MessageBodyMember]
		public bool CheckTimestampBalance
		{
			get
			{
				return _checkTimestampBalance;
			}
			set
			{
				_checkTimestampBalance = value;

			}
		}
		
		[MessageBodyMember]
		public string Market
		{
			get
			{
				return _market;
			}
			set
			{
				_market = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> IsExportableToExcel
		{
			get
			{
				return _isExportableToExcel;
			}
			set
			{
				_isExportableToExcel = value;

			}
		}
		
		[MessageBodyMember]
		public string RequestBuyerCompanyCode
		{
			get
			{
				return _requestBuyerCompanyCode;
			}
			set
			{
				_requestBuyerCompanyCode = value;

			}
		}
		
		[MessageBodyMember]
		public string TypeOfOpportunity
		{
			get
			{
				return _typeOfOpportunity;
			}
			set
			{
				_typeOfOpportunity = value;

			}
		}
		
		[MessageBodyMember]
		public string DeliveryPanelModalTitle
		{
			get
			{
				return _deliveryPanelModalTitle;
			}
			set
			{
				_deliveryPanelModalTitle = value;

			}
		}
		
		[MessageBodyMember]
		public string ProcedureProfileUniqueName
		{
			get
			{
				return _procedureProfileUniqueName;
			}
			set
			{
				_procedureProfileUniqueName = value;

			}
		}
		
		[MessageBodyMember]
		public ExternalIntegrationIdentifierDataContract TelematicRegisterInfo
		{
			get
			{
				return _telematicRegisterInfo;
			}
			set
			{
				_telematicRegisterInfo = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> ShowTelematicRegisterInfo
		{
			get
			{
				return _showTelematicRegisterInfo;
			}
			set
			{
				_showTelematicRegisterInfo = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> EnvelopeFinshedEncryption
		{
			get
			{
				return _envelopeFinshedEncryption;
			}
			set
			{
				_envelopeFinshedEncryption = value;

			}
		}
		
		[MessageBodyMember]
		public System.Nullable<bool> EnvelopeEncryptionHadErrors
		{
			get
			{
				return _envelopeEncryptionHadErrors;
			}
			set
			{
				_envelopeEncryptionHadErrors = value;

			}
		}
		
		[MessageBodyMember]
		public ProcedureTeamDataContract OpportunityTeam
		{
			get
			{
				return _opportunityTeam;
			}
			set
			{
				_opportunityTeam = value;

			}
		}
		
		[MessageBodyMember]
		public bool IsSmallCompany
		{
			get
			{
				return _isSmallCompany;
			}
			set
			{
				_isSmallCompany = value;

			}
		}
		
		/// <summary>
		/// IExtensibleDataObject requires this property. A DataContractSerializer can store here
		/// any incoming members that match no known member, so they are written back out on the
		/// next serialization instead of being dropped. Replacing or nulling the value discards
		/// that data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// The subclass adds no members and repeats [MessageContract] on itself, inheriting every
	/// property above. Because it declares no constructor, C# gives it a public parameterless one,
	/// which calls the base parameterless constructor.
	/// </summary>
	[MessageContract]
	public class InitProcedureReplyEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated
	{
	}
}
