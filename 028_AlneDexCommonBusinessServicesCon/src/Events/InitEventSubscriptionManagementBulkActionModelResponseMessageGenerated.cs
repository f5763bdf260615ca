/*
 * Holds the state for an event subscription management bulk-action model as a WCF message
 * contract. The empty InitEventSubscriptionManagementBulkActionModelResponseMessage inherits
 * everything from InitEventSubscriptionManagementBulkActionModelResponseMessageGenerated, which
 * derives from ResponseMessageDataContract. The members are plain field-backed properties: search
 * results, search criteria, paging values, Nullable flags, folder and lookup lists,
 * administrative-mode values and selected ids. The class enforces no relation between any two
 * members, so the service decides which members to fill and the receiver must handle any of them
 * being null.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA.Tk;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;			
				
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
	[MessageContract()]
	public partial class InitEventSubscriptionManagementBulkActionModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.InitEventSubscriptionManagementBulkActionModelResponseMessageGenerated 
	{
		
	}
	
	

}
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
	[MessageContract()]
	public partial class InitEventSubscriptionManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// MatchingResult and CustomQueryResult are separate result holders. Nothing here decides
		/// which one is filled, so both, one or neither may be set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> _matchingResult;

		private EventSubscriptionIndexedSearchQueryParametersDataContract _searchCriteria;

		/// <summary>
		/// The flags are Nullable&lt;bool&gt;, which gives three states: true, false, and null when
		/// unset. Code that reads them with GetValueOrDefault treats null as false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;

		private System.Nullable<bool> _searchExecuted;

		private System.Nullable<int> _pageNumber;

		private System.Nullable<int> _startIndex;

		private System.Nullable<int> _endIndex;

		/// <summary>
		/// CurrentPagingStyle is an int? with no range check, so any integer or null is accepted.
		/// </summary>
		private System.Nullable<int> _currentPagingStyle;

		private System.Nullable<bool> _customSearchMode;

		/// <summary>
		/// SelectedFolder and ExtraFolders are independent, so SelectedFolder need not be one of
		/// the ExtraFolders entries.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> _eventSubscriptionJobTypes;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseStateDataContract> _baseStates;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

		/// <summary>
		/// CustomQueryResult rows and CustomQueryColumns are sent as two independent lists. This
		/// class does not check one against the other.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

		/// <summary>
		/// The two administrative-mode flags and four strings are stored separately. For example,
		/// AdministrativeModeSelectedUserCode can hold a value while
		/// AdministrativeModeSelectUserAlso is false or null.
		/// </summary>
		private System.Nullable<bool> _administrativeModeSelectUserAlso;

		private System.Nullable<bool> _administrativeModeParametersFilled;

		private string _administrativeModeSelectedCompanyCode;

		private string _administrativeModeSelectedUserCode;

		private string _administrativeModeSubmitActionScreenCode;

		private string _administrativeModeSubmitActionName;

		/// <summary>
		/// Although named a dictionary, this member is typed as a CustomListDataContract of
		/// StringValuePairDataContract. This class does nothing to keep its keys unique.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _eventNameTranslationDictionary;

		/// <summary>
		/// EventSubscriptionsSelected holds subscription ids as long values. A null list and an
		/// empty list are different values here.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _eventSubscriptionsSelected;

		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Every MessageBodyMember property becomes its own element of the message body. A new
		/// member needs this attribute to be transmitted.
		/// </summary>
		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> MatchingResult
		{
			get
			{
				return this._matchingResult;
			}
			set
			{
				this._matchingResult = value;
			}
		}

		[MessageBodyMember()]
		public EventSubscriptionIndexedSearchQueryParametersDataContract SearchCriteria
		{
			get
			{
				return this._searchCriteria;
			}
			set
			{
				this._searchCriteria = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> DisplayAdvancedParams
		{
			get
			{
				return this._displayAdvancedParams;
			}
			set
			{
				this._displayAdvancedParams = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> SearchExecuted
		{
			get
			{
				return this._searchExecuted;
			}
			set
			{
				this._searchExecuted = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			set
			{
				this._pageNumber = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<int> CurrentPagingStyle
		{
			get
			{
				return this._currentPagingStyle;
			}
			set
			{
				this._currentPagingStyle = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> CustomSearchMode
		{
			get
			{
				return this._customSearchMode;
			}
			set
			{
				this._customSearchMode = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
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
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> EventSubscriptionJobTypes
		{
			get
			{
				return this._eventSubscriptionJobTypes;
			}
			set
			{
				this._eventSubscriptionJobTypes = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseStateDataContract> BaseStates
		{
			get
			{
				return this._baseStates;
			}
			set
			{
				this._baseStates = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
		{
			get
			{
				return this._extraFolders;
			}
			set
			{
				this._extraFolders = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get
			{
				return this._customQueryResult;
			}
			set
			{
				this._customQueryResult = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get
			{
				return this._customQueryColumns;
			}
			set
			{
				this._customQueryColumns = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> AdministrativeModeSelectUserAlso
		{
			get
			{
				return this._administrativeModeSelectUserAlso;
			}
			set
			{
				this._administrativeModeSelectUserAlso = value;
			}
		}

		[MessageBodyMember()]
		public System.Nullable<bool> AdministrativeModeParametersFilled
		{
			get
			{
				return this._administrativeModeParametersFilled;
			}
			set
			{
				this._administrativeModeParametersFilled = value;
			}
		}

		[MessageBodyMember()]
		public string AdministrativeModeSelectedCompanyCode
		{
			get
			{
				return this._administrativeModeSelectedCompanyCode;
			}
			set
			{
				this._administrativeModeSelectedCompanyCode = value;
			}
		}

		[MessageBodyMember()]
		public string AdministrativeModeSelectedUserCode
		{
			get
			{
				return this._administrativeModeSelectedUserCode;
			}
			set
			{
				this._administrativeModeSelectedUserCode = value;
			}
		}

		[MessageBodyMember()]
		public string AdministrativeModeSubmitActionScreenCode
		{
			get
			{
				return this._administrativeModeSubmitActionScreenCode;
			}
			set
			{
				this._administrativeModeSubmitActionScreenCode = value;
			}
		}

		[MessageBodyMember()]
		public string AdministrativeModeSubmitActionName
		{
			get
			{
				return this._administrativeModeSubmitActionName;
			}
			set
			{
				this._administrativeModeSubmitActionName = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> EventNameTranslationDictionary
		{
			get
			{
				return this._eventNameTranslationDictionary;
			}
			set
			{
				this._eventNameTranslationDictionary = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EventSubscriptionsSelected
		{
			get
			{
				return this._eventSubscriptionsSelected;
			}
			set
			{
				this._eventSubscriptionsSelected = value;
			}
		}

		/// <summary>
		/// ExtensionData satisfies IExtensibleDataObject and has no MessageBodyMember attribute, so
		/// it is not a body part.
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
