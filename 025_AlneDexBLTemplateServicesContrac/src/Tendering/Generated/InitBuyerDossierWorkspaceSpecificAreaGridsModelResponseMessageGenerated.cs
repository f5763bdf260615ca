/*
 * Holds, as a WCF message contract, the data a response returns: several result lists typed by
 * CustomListDataContract, separate nullable counts named as their totals, and strings, dates,
 * flags and enums named as search, filter, sort, folder and display settings. Every value sits in
 * a private field behind a plain get/set property with no validation, defaulting or cross-field
 * logic, so whatever the service sets is exactly what gets serialized. Each public property except
 * ExtensionData is a MessageBodyMember, so each becomes its own element in the message body. The
 * class is extended, with no added members, by
 * InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Eauctions;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Derives from ResponseMessageDataContract and declares no constructor, so the compiler
	/// supplies a public parameterless one that calls the base parameterless constructor.
	/// </summary>
	[MessageContract]
	public class InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable count that nothing here limits, so null, zero or negative values pass through
		/// unchanged.
		/// </summary>
		private Nullable<int> _numberOfResultsToShow;
		/// <summary>
		/// Each result list is paired by name with a nullable Total field, but neither is derived
		/// from the other and the code never compares them, so a Total can differ from the list's
		/// item count or be null while the list is set.
		/// </summary>
		private CustomListDataContract<OpeningPhaseSimpleViewDataContract> _openingPhases;
		private Nullable<int> _openingPhasesTotal;
		private string _inboxUniqueIdentifier;
		/// <summary>
		/// Three-state flag: null stays distinct from false, and nothing here turns null into a
		/// default.
		/// </summary>
		private Nullable<bool> _hideCompanyNamesOnRepliesList;
		/// <summary>
		/// Replies and RepliesList hold different element types and are set independently;
		/// RepliesTotal is a single count that is not tied to either list.
		/// </summary>
		private CustomListDataContract<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract> _replies;
		/// <summary>
		/// Envelopes has no matching Total field, unlike the other result lists.
		/// </summary>
		private CustomListDataContract<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract> _envelopes;
		private Nullable<int> _repliesTotal;
		private CustomListDataContract<RepliesListBuyerWorkAreaQueryResultSetDataContract> _repliesList;
		/// <summary>
		/// Only stored; no value in this class is rounded with it, and as a short it is limited to
		/// -32768 through 32767.
		/// </summary>
		private Nullable<short> _totalDecimalPlaces;
		/// <summary>
		/// Wrapping the enum in Nullable lets a response leave the state unset, which a reader can
		/// tell apart from the enum's default value.
		/// </summary>
		private Nullable<ProcedureRequestStateDataContract> _requestBaseState;
		private CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _comparativeAnalysis;
		private Nullable<int> _comparativeAnalysisTotal;
		private CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _evaluations;
		private Nullable<int> _evaluationsTotal;
		private CustomListDataContract<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _eAuctions;
		private Nullable<int> _eAuctionsTotal;
		private CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _awards;
		private Nullable<int> _awardsTotal;
		private CustomListDataContract<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _procurementContracts;
		private Nullable<int> _procurementContractsTotal;
		private string _buyerDossierUniqueIdentifier;
		/// <summary>
		/// The fields from here through _publishedByUserListJSON are named as search criteria; they
		/// are kept as given, with no parsing, trimming or case handling.
		/// </summary>
		private string _globalKeyword;
		private string _nameToSearch;
		private string _referenceToSearch;
		private string _descriptionToSearch;
		private Nullable<long> _businessOperationToSearchId;
		private string _procedureProfileToSearchUniqueName;
		/// <summary>
		/// From/To bound pair with no check that From is at or below To, so a range such as 10 to 5
		/// is carried as given, and either end may be null on its own.
		/// </summary>
		private Nullable<int> _repliesNumberFromToSearch;
		private Nullable<int> _repliesNumberToToSearch;
		/// <summary>
		/// Date bounds keep whatever DateTimeKind they arrive with; nothing here applies
		/// _timeZoneCode to them.
		/// </summary>
		private Nullable<DateTime> _createDateFromToSearch;
		private Nullable<DateTime> _createDateToToSearch;
		private Nullable<BuyerDossierStateDataContract> _stateToSearch;
		/// <summary>
		/// Kept as raw JSON text that this class never parses, so malformed JSON is only noticed,
		/// if at all, by code that reads the property.
		/// </summary>
		private string _createByUserListJSON;
		private string _publishedByUserListJSON;
		/// <summary>
		/// Integer selector with no range check; this class gives its values no meaning.
		/// </summary>
		private Nullable<int> _selectedFilter;
		private Nullable<BuyerDossierWorkspaceSortingDataContract> _selectedSort;
		/// <summary>
		/// Two independent three-state flags; nothing keeps them consistent with each other.
		/// </summary>
		private Nullable<bool> _showAdvancedSearch;
		private Nullable<bool> _showAdvancedSearchFields;
		/// <summary>
		/// Both folder fields hold references, and the getters return the stored instance itself,
		/// so changes made through a returned FolderDataContract show up in this response.
		/// </summary>
		private FolderDataContract _selectedFolder;
		private FolderDataContract _findingInSelectedFolder;
		/// <summary>
		/// Named as the current selection, but not checked against the lists above, so an
		/// identifier found in no list is still accepted.
		/// </summary>
		private string _selectedBuyerDossierUniqueIdentifier;
		private string _selectedBusinessOperationName;
		private string _selectedRequestUniqueIdentifier;
		/// <summary>
		/// Free strings with no format check here.
		/// </summary>
		private string _timeZoneCode;
		private string _procedureCurrency;
		/// <summary>
		/// [NonSerialized] keeps the extension data out of formatter-based runtime serialization of
		/// this object; it has no effect on the MessageBodyMember properties.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Every property below follows one pattern: the getter returns the field and the setter
		/// overwrites it with no side effects, so a read always yields the last value written, null
		/// included. No Name is set on any body member, so renaming a property changes its element
		/// name in the message and breaks peers that expect the old one.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<int> NumberOfResultsToShow
		{
			get
			{
				return this._numberOfResultsToShow;
			}
			set
			{
				this._numberOfResultsToShow = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<OpeningPhaseSimpleViewDataContract> OpeningPhases
		{
			get
			{
				return this._openingPhases;
			}
			set
			{
				this._openingPhases = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> OpeningPhasesTotal
		{
			get
			{
				return this._openingPhasesTotal;
			}
			set
			{
				this._openingPhasesTotal = value;
			}
		}
		[MessageBodyMember()]
		public string InboxUniqueIdentifier
		{
			get
			{
				return this._inboxUniqueIdentifier;
			}
			set
			{
				this._inboxUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<bool> HideCompanyNamesOnRepliesList
		{
			get
			{
				return this._hideCompanyNamesOnRepliesList;
			}
			set
			{
				this._hideCompanyNamesOnRepliesList = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract> Replies
		{
			get
			{
				return this._replies;
			}
			set
			{
				this._replies = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract> Envelopes
		{
			get
			{
				return this._envelopes;
			}
			set
			{
				this._envelopes = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> RepliesTotal
		{
			get
			{
				return this._repliesTotal;
			}
			set
			{
				this._repliesTotal = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<RepliesListBuyerWorkAreaQueryResultSetDataContract> RepliesList
		{
			get
			{
				return this._repliesList;
			}
			set
			{
				this._repliesList = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<short> TotalDecimalPlaces
		{
			get
			{
				return this._totalDecimalPlaces;
			}
			set
			{
				this._totalDecimalPlaces = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<ProcedureRequestStateDataContract> RequestBaseState
		{
			get
			{
				return this._requestBaseState;
			}
			set
			{
				this._requestBaseState = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeAnalysis
		{
			get
			{
				return this._comparativeAnalysis;
			}
			set
			{
				this._comparativeAnalysis = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> ComparativeAnalysisTotal
		{
			get
			{
				return this._comparativeAnalysisTotal;
			}
			set
			{
				this._comparativeAnalysisTotal = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> Evaluations
		{
			get
			{
				return this._evaluations;
			}
			set
			{
				this._evaluations = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> EvaluationsTotal
		{
			get
			{
				return this._evaluationsTotal;
			}
			set
			{
				this._evaluationsTotal = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EAuctions
		{
			get
			{
				return this._eAuctions;
			}
			set
			{
				this._eAuctions = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> EAuctionsTotal
		{
			get
			{
				return this._eAuctionsTotal;
			}
			set
			{
				this._eAuctionsTotal = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> Awards
		{
			get
			{
				return this._awards;
			}
			set
			{
				this._awards = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> AwardsTotal
		{
			get
			{
				return this._awardsTotal;
			}
			set
			{
				this._awardsTotal = value;
			}
		}
		[MessageBodyMember()]
		public CustomListDataContract<GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ProcurementContracts
		{
			get
			{
				return this._procurementContracts;
			}
			set
			{
				this._procurementContracts = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> ProcurementContractsTotal
		{
			get
			{
				return this._procurementContractsTotal;
			}
			set
			{
				this._procurementContractsTotal = value;
			}
		}
		/// <summary>
		/// Stored apart from SelectedBuyerDossierUniqueIdentifier; the two are never synchronised
		/// and can hold different values.
		/// </summary>
		[MessageBodyMember()]
		public string BuyerDossierUniqueIdentifier
		{
			get
			{
				return this._buyerDossierUniqueIdentifier;
			}
			set
			{
				this._buyerDossierUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string GlobalKeyword
		{
			get
			{
				return this._globalKeyword;
			}
			set
			{
				this._globalKeyword = value;
			}
		}
		[MessageBodyMember()]
		public string NameToSearch
		{
			get
			{
				return this._nameToSearch;
			}
			set
			{
				this._nameToSearch = value;
			}
		}
		[MessageBodyMember()]
		public string ReferenceToSearch
		{
			get
			{
				return this._referenceToSearch;
			}
			set
			{
				this._referenceToSearch = value;
			}
		}
		[MessageBodyMember()]
		public string DescriptionToSearch
		{
			get
			{
				return this._descriptionToSearch;
			}
			set
			{
				this._descriptionToSearch = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<long> BusinessOperationToSearchId
		{
			get
			{
				return this._businessOperationToSearchId;
			}
			set
			{
				this._businessOperationToSearchId = value;
			}
		}
		[MessageBodyMember()]
		public string ProcedureProfileToSearchUniqueName
		{
			get
			{
				return this._procedureProfileToSearchUniqueName;
			}
			set
			{
				this._procedureProfileToSearchUniqueName = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> RepliesNumberFromToSearch
		{
			get
			{
				return this._repliesNumberFromToSearch;
			}
			set
			{
				this._repliesNumberFromToSearch = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> RepliesNumberToToSearch
		{
			get
			{
				return this._repliesNumberToToSearch;
			}
			set
			{
				this._repliesNumberToToSearch = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<DateTime> CreateDateFromToSearch
		{
			get
			{
				return this._createDateFromToSearch;
			}
			set
			{
				this._createDateFromToSearch = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<DateTime> CreateDateToToSearch
		{
			get
			{
				return this._createDateToToSearch;
			}
			set
			{
				this._createDateToToSearch = value;
			}
		}
		/// <summary>
		/// Null leaves this criterion unset; the enum value itself is not range-checked, so any
		/// integer cast to the enum type is kept as is.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<BuyerDossierStateDataContract> StateToSearch
		{
			get
			{
				return this._stateToSearch;
			}
			set
			{
				this._stateToSearch = value;
			}
		}
		[MessageBodyMember()]
		public string CreateByUserListJSON
		{
			get
			{
				return this._createByUserListJSON;
			}
			set
			{
				this._createByUserListJSON = value;
			}
		}
		[MessageBodyMember()]
		public string PublishedByUserListJSON
		{
			get
			{
				return this._publishedByUserListJSON;
			}
			set
			{
				this._publishedByUserListJSON = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<int> SelectedFilter
		{
			get
			{
				return this._selectedFilter;
			}
			set
			{
				this._selectedFilter = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<BuyerDossierWorkspaceSortingDataContract> SelectedSort
		{
			get
			{
				return this._selectedSort;
			}
			set
			{
				this._selectedSort = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<bool> ShowAdvancedSearch
		{
			get
			{
				return this._showAdvancedSearch;
			}
			set
			{
				this._showAdvancedSearch = value;
			}
		}
		[MessageBodyMember()]
		public Nullable<bool> ShowAdvancedSearchFields
		{
			get
			{
				return this._showAdvancedSearchFields;
			}
			set
			{
				this._showAdvancedSearchFields = value;
			}
		}
		[MessageBodyMember()]
		public FolderDataContract SelectedFolder
		{
			get
			{
				return this._selectedFolder;
			}
			set
			{
				this._selectedFolder = value;
			}
		}
		[MessageBodyMember()]
		public FolderDataContract FindingInSelectedFolder
		{
			get
			{
				return this._findingInSelectedFolder;
			}
			set
			{
				this._findingInSelectedFolder = value;
			}
		}
		[MessageBodyMember()]
		public string SelectedBuyerDossierUniqueIdentifier
		{
			get
			{
				return this._selectedBuyerDossierUniqueIdentifier;
			}
			set
			{
				this._selectedBuyerDossierUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string SelectedBusinessOperationName
		{
			get
			{
				return this._selectedBusinessOperationName;
			}
			set
			{
				this._selectedBusinessOperationName = value;
			}
		}
		[MessageBodyMember()]
		public string SelectedRequestUniqueIdentifier
		{
			get
			{
				return this._selectedRequestUniqueIdentifier;
			}
			set
			{
				this._selectedRequestUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string TimeZoneCode
		{
			get
			{
				return this._timeZoneCode;
			}
			set
			{
				this._timeZoneCode = value;
			}
		}
		[MessageBodyMember()]
		public string ProcedureCurrency
		{
			get
			{
				return this._procedureCurrency;
			}
			set
			{
				this._procedureCurrency = value;
			}
		}
		/// <summary>
		/// Not marked MessageBodyMember, so it is not a body element of the message; it exists to
		/// satisfy IExtensibleDataObject, whose ExtensionDataObject holds data the
		/// DataContractSerializer does not recognise.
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
