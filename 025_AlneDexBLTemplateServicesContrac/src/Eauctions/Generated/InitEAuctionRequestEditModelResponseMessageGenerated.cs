/*
 * Holds the whole reply of the e-auction request edit-model operation as a WCF message contract.
 * It carries several option lists, the current procedure request, e-auction request, data sheet,
 * step, user, team, dossier, currency, lots, divisions and participants, plus many strings and
 * mostly nullable flags. The type has no logic, and every property is a plain field-backed get and
 * set. A service sets what it needs and returns the object, WCF writes each MessageBodyMember
 * property as one part of the reply body, and the client reads them back after deserialization.
 * Anything left unset stays at its default, which is null for references and nullable values.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using Fenlalio.ReferenceData.Services.Contracts.Preferences;
	using AlneDex.Services.Community.Contracts.References;
	using AlneDex.Services.Community.Contracts.FileDocuments;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;
	using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
	using AlneDex.Services.Marketplace.Contracts.Buying;
	using AlneDex.Services.Marketplace.Contracts.References;
	using AlneDex.Services.Marketplace.Contracts.Provisioning.Suppliers;
	using AlneDex.Services.Marketplace.Contracts.DevelopmentTools;
	using AlneDex.Services.Marketplace.Contracts.Exceptions;
	using AlneDex.Services.Marketplace.Contracts.SupplierRegistration;
	using AlneDex.Services.Marketplace.Contracts.Announcements;
	using AlneDex.Services.Marketplace.Contracts.BusinessApplications;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.ExportObject;
	using AlneDex.Services.Marketplace.Contracts.Sourcing;
	using AlneDex.Services.Marketplace.Contracts.BuyingExecution;
	using AlneDex.Services.Marketplace.Contracts.EvaluationSupport;
	using AlneDex.Services.Marketplace.Contracts.Evaluation;
	using AlneDex.Services.Marketplace.Contracts.Contracts;
	using AlneDex.Services.Marketplace.Contracts.CatalogManagement;
	using AlneDex.Services.Marketplace.Contracts.FileDocuments;
	using AlneDex.Services.Marketplace.Contracts.Categorization;
	using AlneDex.Services.Marketplace.Contracts.ProcedureReports.PPtoMPConnectors;
	using AlneDex.Services.Marketplace.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.Forms;
	using AlneDex.Services.Marketplace.Contracts.Invoice;
	using AlneDex.Services.Marketplace.Contracts.Notification;
	using AlneDex.Services.Marketplace.Contracts._3DSimulator;
	using AlneDex.Services.Marketplace.Contracts.Reports;
	using AlneDex.Services.Marketplace.Contracts.TasksTimer;
	using AlneDex.CommonBusiness.Services.Contracts.AcceptanceTypes;
	using AlneDex.CommonBusiness.Services.Contracts.Companies;
	using AlneDex.CommonBusiness.Services.Contracts.Countries;
	using AlneDex.CommonBusiness.Services.Contracts.Events;
	using AlneDex.CommonBusiness.Services.Contracts.Registrations;
	using AlneDex.CommonBusiness.Services.Contracts.Security;
	using AlneDex.CommonBusiness.Services.Contracts.Users;
	using AlneDex.CommonBusiness.Services.Contracts.References;
	using AlneDex.CommonBusiness.Services.Contracts.References.Size;
	using AlneDex.CommonBusiness.Services.Contracts.Security.Roles;
	using AlneDex.CommonBusiness.Services.Contracts.Profile;
	using AlneDex.CommonBusiness.Services.Contracts.Ecatalogues;

	/// <summary>
	/// MessageContract makes WCF treat this object as the shape of the SOAP message itself. Each
	/// tagged property below becomes a separate body element rather than a field of one wrapped
	/// object. Members of ResponseMessageDataContract take part only as far as that base class's
	/// own attributes allow.
	/// </summary>
	[MessageContract]
	public class InitEAuctionRequestEditModelResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The option lists from here to _questionnaireSourceType are returned as whole lists.
		/// Nothing in this class filters them, rejects duplicates, or checks that any other
		/// property refers to one of their entries.
		/// </summary>
		private CustomListDataContract<EAuctionRequestTypeDataContract> _auctionTypeMethod;
		private CustomListDataContract<EAuctionRequestEvaluationRuleDataContract> _auctionEvaluationRules;
		private CustomListDataContract<EAuctionRequestVersionDataContract> _auctionVersionMethod;
		private CustomListDataContract<EAuctionRequestBestBidDataContract> _auctionBestBidMethod;
		private CustomListDataContract<EAuctionQuestionnairePricesSourceDataContract> _questionnaireSourceType;
		/// <summary>
		/// The current request objects from here down are independent references. Setting
		/// _currentRequest does not fill _currentEAuctionRequest or _currentDataSheet, so each must
		/// be assigned on its own when a reply needs it.
		/// </summary>
		private ProcedureRequestDataContract _currentRequest;
		private EAuctionRequestDataContract _currentEAuctionRequest;
		private StepMetaDataDataContract _currentStep;
		private UserRefDataContract _currentUser;
		private CustomListDataContract<PartyDataContract> _pPIParties;
		private CurrencyRefDataDataContract _currentEAuctionCurrency;
		/// <summary>
		/// The string codes and texts are stored as given. Null, empty or unknown values pass
		/// through without any check, so validation is left to whoever reads them.
		/// </summary>
		private string _buyerCompanyCode;
		private string _procedureLanguageCode;
		private string _pPIDescription;
		/// <summary>
		/// Most flags in this class are bool?, which gives three states. Null is the default until
		/// something assigns the field, so a client can tell a flag that was never set from an
		/// explicit false, which a plain bool could not do.
		/// </summary>
		private bool? _questionnaireActive;
		private EAuctionRequestDataDataContract _currentDataSheet;
		/// <summary>
		/// Because it is declared with ?, DataSheetTypeDataContract must be a value type. Null here
		/// stands apart from every value of that type, including its default one.
		/// </summary>
		private DataSheetTypeDataContract? _dataSheetType;
		private BusinessItemOutlineContainerDataContract _currentRequestDivision;
		/// <summary>
		/// Kept as a separate string. Nothing here checks that it matches a key in
		/// _requestDivisions or the object held in _currentRequestDivision, so the three can
		/// disagree if they are set inconsistently.
		/// </summary>
		private string _currentDivisionIdentifier;
		private CustomListDataContract<KeyValuePairDataContract> _requestDivisions;
		/// <summary>
		/// The identifier list and the LotsSelectedIdentifierEnabled flag below are separate
		/// fields. Assigning one never changes the other, and neither depends on _lotsEnabled or
		/// _lots.
		/// </summary>
		private CustomListDataContract<string> _lotsSelectedIdentifier;
		private bool? _lotsSelectedIdentifierEnabled;
		private bool? _lotsEnabled;
		private bool? _useDataSheetSummary;
		private bool? _dataSheetSummaryDisplayed;
		private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
		private bool? _isScopeUserDefined;
		private string _taskApprovalModelKey;
		/// <summary>
		/// The count is stored by itself and is not derived from _participantsList. A reply can
		/// therefore say 5 while the list holds 3 entries, unless the sender keeps the two in step.
		/// </summary>
		private int? _numberInvitedCompanies;
		private CustomListDataContract<ParticipantSelectedDataContract> _participantsList;
		/// <summary>
		/// Unlike its neighbours, this is a plain bool. It starts false, and a reply that never
		/// sets it looks exactly like one that set it to false.
		/// </summary>
		private bool _isPublishVisible;
		private bool? _taskOwnersValidation;
		private string _approvalWorkflowUniqueIdentifier;
		private string _procedureHookName;
		private string _documentType;
		/// <summary>
		/// This is a long?, so a missing identifier arrives as null rather than 0. Code that reads
		/// .Value without a check throws InvalidOperationException in that case.
		/// </summary>
		private long? _pPIId;
		private ProcedureTeamDataContract _team;
		private string _eauctionRequestTaskAlertsCallbackAction;
		private BuyerDossierDataContract _currentBuyerDossier;
		private CustomListDataContract<LotDataContract> _lots;
		private string _businessCardName;
		/// <summary>
		/// Both decimal-place counts are short? with no range check here. Any value from -32768 to
		/// 32767, negative ones included, or null is carried exactly as set.
		/// </summary>
		private short? _intermediumDecimalPlaces;
		private short? _totalsDecimalPlaces;
		/// <summary>
		/// View and write access are two unrelated nullable flags. This class does not stop a reply
		/// from carrying write true with view false or null.
		/// </summary>
		private bool? _hasAccessToViewAuction;
		private bool? _hasAccessToWriteAuction;
		private bool? _allowManualInvitation;
		private bool? _isAwarded;
		private bool? _showFlatTreeHeaderOptionForAuctions;
		/// <summary>
		/// The minimum-bid type list is sent alongside the two screen configuration names below.
		/// The class does not require either name when the list has entries.
		/// </summary>
		private CustomListDataContract<EAuctionRequestMinimumBidTypeDataContract> _minimumBidType;
		private string _minimumBidPerPercentageScreenConfigName;
		private string _minimumBidPerValueScreenConfigName;
		private string _categorizationSystemUniqueName;
		
		/// <summary>
		/// NonSerialized tells field-based serializers to skip this field. It exists only to back
		/// the ExtensionData property of IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Every property from here on is a direct accessor: the getter returns its field and the
		/// setter assigns value to it, with no validation or notification. No Order is set on
		/// MessageBodyMember, so WCF orders the body parts alphabetically by name. Moving a
		/// property within this file leaves the wire layout unchanged. Renaming one changes its
		/// element name and position and breaks clients built against the old contract.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<EAuctionRequestTypeDataContract> AuctionTypeMethod
		{
			get
			{
				return this._auctionTypeMethod;
			}
			set
			{
				this._auctionTypeMethod = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<EAuctionRequestEvaluationRuleDataContract> AuctionEvaluationRules
		{
			get
			{
				return this._auctionEvaluationRules;
			}
			set
			{
				this._auctionEvaluationRules = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<EAuctionRequestVersionDataContract> AuctionVersionMethod
		{
			get
			{
				return this._auctionVersionMethod;
			}
			set
			{
				this._auctionVersionMethod = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<EAuctionRequestBestBidDataContract> AuctionBestBidMethod
		{
			get
			{
				return this._auctionBestBidMethod;
			}
			set
			{
				this._auctionBestBidMethod = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<EAuctionQuestionnairePricesSourceDataContract> QuestionnaireSourceType
		{
			get
			{
				return this._questionnaireSourceType;
			}
			set
			{
				this._questionnaireSourceType = value;
			}
		}
		
		[MessageBodyMember]
		public ProcedureRequestDataContract CurrentRequest
		{
			get
			{
				return this._currentRequest;
			}
			set
			{
				this._currentRequest = value;
			}
		}
		
		[MessageBodyMember]
		public EAuctionRequestDataContract CurrentEAuctionRequest
		{
			get
			{
				return this._currentEAuctionRequest;
			}
			set
			{
				this._currentEAuctionRequest = value;
			}
		}
		
		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		[MessageBodyMember]
		public UserRefDataContract CurrentUser
		{
			get
			{
				return this._currentUser;
			}
			set
			{
				this._currentUser = value;
			}
		}
		
		/// <summary>
		/// The parties list is kept apart from Team and ParticipantsList, and nothing here merges
		/// or deduplicates entries across the three.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<PartyDataContract> PPIParties
		{
			get
			{
				return this._pPIParties;
			}
			set
			{
				this._pPIParties = value;
			}
		}
		
		[MessageBodyMember]
		public CurrencyRefDataDataContract CurrentEAuctionCurrency
		{
			get
			{
				return this._currentEAuctionCurrency;
			}
			set
			{
				this._currentEAuctionCurrency = value;
			}
		}
		
		[MessageBodyMember]
		public string BuyerCompanyCode
		{
			get
			{
				return this._buyerCompanyCode;
			}
			set
			{
				this._buyerCompanyCode = value;
			}
		}
		
		[MessageBodyMember]
		public string ProcedureLanguageCode
		{
			get
			{
				return this._procedureLanguageCode;
			}
			set
			{
				this._procedureLanguageCode = value;
			}
		}
		
		[MessageBodyMember]
		public string PPIDescription
		{
			get
			{
				return this._pPIDescription;
			}
			set
			{
				this._pPIDescription = value;
			}
		}
		
		[MessageBodyMember]
		public bool? QuestionnaireActive
		{
			get
			{
				return this._questionnaireActive;
			}
			set
			{
				this._questionnaireActive = value;
			}
		}
		
		[MessageBodyMember]
		public EAuctionRequestDataDataContract CurrentDataSheet
		{
			get
			{
				return this._currentDataSheet;
			}
			set
			{
				this._currentDataSheet = value;
			}
		}
		
		/// <summary>
		/// Returns null until a value is assigned. Callers must check HasValue before reading
		/// .Value, which throws InvalidOperationException on null.
		/// </summary>
		[MessageBodyMember]
		public DataSheetTypeDataContract? DataSheetType
		{
			get
			{
				return this._dataSheetType;
			}
			set
			{
				this._dataSheetType = value;
			}
		}
		
		[MessageBodyMember]
		public BusinessItemOutlineContainerDataContract CurrentRequestDivision
		{
			get
			{
				return this._currentRequestDivision;
			}
			set
			{
				this._currentRequestDivision = value;
			}
		}
		
		[MessageBodyMember]
		public string CurrentDivisionIdentifier
		{
			get
			{
				return this._currentDivisionIdentifier;
			}
			set
			{
				this._currentDivisionIdentifier = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<KeyValuePairDataContract> RequestDivisions
		{
			get
			{
				return this._requestDivisions;
			}
			set
			{
				this._requestDivisions = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<string> LotsSelectedIdentifier
		{
			get
			{
				return this._lotsSelectedIdentifier;
			}
			set
			{
				this._lotsSelectedIdentifier = value;
			}
		}
		
		[MessageBodyMember]
		public bool? LotsSelectedIdentifierEnabled
		{
			get
			{
				return this._lotsSelectedIdentifierEnabled;
			}
			set
			{
				this._lotsSelectedIdentifierEnabled = value;
			}
		}
		
		[MessageBodyMember]
		public bool? LotsEnabled
		{
			get
			{
				return this._lotsEnabled;
			}
			set
			{
				this._lotsEnabled = value;
			}
		}
		
		[MessageBodyMember]
		public bool? UseDataSheetSummary
		{
			get
			{
				return this._useDataSheetSummary;
			}
			set
			{
				this._useDataSheetSummary = value;
			}
		}
		
		[MessageBodyMember]
		public bool? DataSheetSummaryDisplayed
		{
			get
			{
				return this._dataSheetSummaryDisplayed;
			}
			set
			{
				this._dataSheetSummaryDisplayed = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
		{
			get
			{
				return this._divisionInformations;
			}
			set
			{
				this._divisionInformations = value;
			}
		}
		
		[MessageBodyMember]
		public bool? IsScopeUserDefined
		{
			get
			{
				return this._isScopeUserDefined;
			}
			set
			{
				this._isScopeUserDefined = value;
			}
		}
		
		[MessageBodyMember]
		public string TaskApprovalModelKey
		{
			get
			{
				return this._taskApprovalModelKey;
			}
			set
			{
				this._taskApprovalModelKey = value;
			}
		}
		
		[MessageBodyMember]
		public int? NumberInvitedCompanies
		{
			get
			{
				return this._numberInvitedCompanies;
			}
			set
			{
				this._numberInvitedCompanies = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<ParticipantSelectedDataContract> ParticipantsList
		{
			get
			{
				return this._participantsList;
			}
			set
			{
				this._participantsList = value;
			}
		}
		
		[MessageBodyMember]
		public bool IsPublishVisible
		{
			get
			{
				return this._isPublishVisible;
			}
			set
			{
				this._isPublishVisible = value;
			}
		}
		
		[MessageBodyMember]
		public bool? TaskOwnersValidation
		{
			get
			{
				return this._taskOwnersValidation;
			}
			set
			{
				this._taskOwnersValidation = value;
			}
		}
		
		[MessageBodyMember]
		public string ApprovalWorkflowUniqueIdentifier
		{
			get
			{
				return this._approvalWorkflowUniqueIdentifier;
			}
			set
			{
				this._approvalWorkflowUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember]
		public string ProcedureHookName
		{
			get
			{
				return this._procedureHookName;
			}
			set
			{
				this._procedureHookName = value;
			}
		}
		
		[MessageBodyMember]
		public string DocumentType
		{
			get
			{
				return this._documentType;
			}
			set
			{
				this._documentType = value;
			}
		}
		
		[MessageBodyMember]
		public long? PPIId
		{
			get
			{
				return this._pPIId;
			}
			set
			{
				this._pPIId = value;
			}
		}
		
		[MessageBodyMember]
		public ProcedureTeamDataContract Team
		{
			get
			{
				return this._team;
			}
			set
			{
				this._team = value;
			}
		}
		
		[MessageBodyMember]
		public string EauctionRequestTaskAlertsCallbackAction
		{
			get
			{
				return this._eauctionRequestTaskAlertsCallbackAction;
			}
			set
			{
				this._eauctionRequestTaskAlertsCallbackAction = value;
			}
		}
		
		[MessageBodyMember]
		public BuyerDossierDataContract CurrentBuyerDossier
		{
			get
			{
				return this._currentBuyerDossier;
			}
			set
			{
				this._currentBuyerDossier = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<LotDataContract> Lots
		{
			get
			{
				return this._lots;
			}
			set
			{
				this._lots = value;
			}
		}
		
		[MessageBodyMember]
		public string BusinessCardName
		{
			get
			{
				return this._businessCardName;
			}
			set
			{
				this._businessCardName = value;
			}
		}
		
		/// <summary>
		/// Consumers that round amounts with these counts must handle null and any out-of-range
		/// value themselves, because neither setter rejects anything.
		/// </summary>
		[MessageBodyMember]
		public short? IntermediumDecimalPlaces
		{
			get
			{
				return this._intermediumDecimalPlaces;
			}
			set
			{
				this._intermediumDecimalPlaces = value;
			}
		}
		
		[MessageBodyMember]
		public short? TotalsDecimalPlaces
		{
			get
			{
				return this._totalsDecimalPlaces;
			}
			set
			{
				this._totalsDecimalPlaces = value;
			}
		}
		
		[MessageBodyMember]
		public bool? HasAccessToViewAuction
		{
			get
			{
				return this._hasAccessToViewAuction;
			}
			set
			{
				this._hasAccessToViewAuction = value;
			}
		}
		
		[MessageBodyMember]
		public bool? HasAccessToWriteAuction
		{
			get
			{
				return this._hasAccessToWriteAuction;
			}
			set
			{
				this._hasAccessToWriteAuction = value;
			}
		}
		
		[MessageBodyMember]
		public bool? AllowManualInvitation
		{
			get
			{
				return this._allowManualInvitation;
			}
			set
			{
				this._allowManualInvitation = value;
			}
		}
		
		[MessageBodyMember]
		public bool? IsAwarded
		{
			get
			{
				return this._isAwarded;
			}
			set
			{
				this._isAwarded = value;
			}
		}
		
		[MessageBodyMember]
		public bool? ShowFlatTreeHeaderOptionForAuctions
		{
			get
			{
				return this._showFlatTreeHeaderOptionForAuctions;
			}
			set
			{
				this._showFlatTreeHeaderOptionForAuctions = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<EAuctionRequestMinimumBidTypeDataContract> MinimumBidType
		{
			get
			{
				return this._minimumBidType;
			}
			set
			{
				this._minimumBidType = value;
			}
		}
		
		/// <summary>
		/// The two screen configuration names are plain strings. Nothing here chooses between the
		/// per-percentage name and the per-value name, so the reader decides which one applies.
		/// </summary>
		[MessageBodyMember]
		public string MinimumBidPerPercentageScreenConfigName
		{
			get
			{
				return this._minimumBidPerPercentageScreenConfigName;
			}
			set
			{
				this._minimumBidPerPercentageScreenConfigName = value;
			}
		}
		
		[MessageBodyMember]
		public string MinimumBidPerValueScreenConfigName
		{
			get
			{
				return this._minimumBidPerValueScreenConfigName;
			}
			set
			{
				this._minimumBidPerValueScreenConfigName = value;
			}
		}
		
		[MessageBodyMember]
		public string CategorizationSystemUniqueName
		{
			get
			{
				return this._categorizationSystemUniqueName;
			}
			set
			{
				this._categorizationSystemUniqueName = value;
			}
		}
		
		/// <summary>
		/// ExtensionData implements IExtensibleDataObject, the standard hook where a data-contract
		/// serializer keeps elements it does not recognise so they can be written back out. It
		/// lacks MessageBodyMember, so it adds no part to this message body.
		/// </summary>
		public ExtensionDataObject ExtensionData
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
