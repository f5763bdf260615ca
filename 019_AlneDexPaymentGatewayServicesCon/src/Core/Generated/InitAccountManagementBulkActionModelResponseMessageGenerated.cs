/*
 * Carries the state for an account management bulk action model: matching search results and the
 * criteria behind them, paging values, a selected folder, scope, state and extra folder lists, the
 * rows and columns of a custom query, and the Int64 values in AccountsSelected. Each member is a
 * private field behind a plain property, and each property except ExtensionData is its own
 * MessageBodyMember part. Apart from AccountsSelected, its members match those of the account
 * management response. The class links no member to another, so paging values, result lists and
 * flags are only as consistent as the code that fills them.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[MessageContract]
	public partial class InitAccountManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<AccountSearchQueryResultSetDataContract> _matchingResult;
		private AccountSearchQueryParametersDataContract _searchCriteria;
		/// <summary>
		/// DisplayAdvancedParams, SearchExecuted and CustomSearchMode each have three states; null
		/// means never set and is distinct from false.
		/// </summary>
		private System.Nullable<Boolean> _displayAdvancedParams;
		private System.Nullable<Boolean> _searchExecuted;
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are independent nullable ints. Nothing derives one
		/// from another, so page 3 with both indexes null is as acceptable to this class as any
		/// other mix.
		/// </summary>
		private System.Nullable<Int32> _pageNumber;
		private System.Nullable<Int32> _startIndex;
		private System.Nullable<Int32> _endIndex;
		/// <summary>
		/// Typed as a plain Int32, so any integer is accepted; this class gives its values no
		/// meaning.
		/// </summary>
		private System.Nullable<Int32> _currentPagingStyle;
		private System.Nullable<Boolean> _customSearchMode;
		private FolderDataContract _selectedFolder;
		/// <summary>
		/// These lists are stored exactly as given, so a reader must handle both null and empty
		/// lists.
		/// </summary>
		private CustomListDataContract<AccountScopesDataContract> _accountScopess;
		private CustomListDataContract<BaseStateDataContract> _baseStates;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		/// <summary>
		/// CustomQueryResult rows and CustomQueryColumns are separate lists, and nothing here
		/// checks that each row fits the column list.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		/// <summary>
		/// The member this response has beyond the non-bulk response. It holds Int64 values, and
		/// nothing here checks them against MatchingResult.
		/// </summary>
		private CustomListDataContract<System.Int64> _accountsSelected;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		/// <summary>
		/// With no Name given, the body part takes the property name, so a rename changes the
		/// message.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<AccountSearchQueryResultSetDataContract> MatchingResult
		{
			get
			{
				return _matchingResult;
			}
			set
			{
				// Assigns the list reference or null with no check; the same holds for the other
				// setters.
				_matchingResult = value;
			}
		}


		[MessageBodyMember]
		public AccountSearchQueryParametersDataContract SearchCriteria
		{
			get
			{
				return _searchCriteria;
			}
			set
			{
				_searchCriteria = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> DisplayAdvancedParams
		{
			get
			{
				return _displayAdvancedParams;
			}
			set
			{
				_displayAdvancedParams = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> SearchExecuted
		{
			get
			{
				return _searchExecuted;
			}
			set
			{
				_searchExecuted = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Int32> PageNumber
		{
			get
			{
				return _pageNumber;
			}
			set
			{
				_pageNumber = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Int32> StartIndex
		{
			get
			{
				return _startIndex;
			}
			set
			{
				_startIndex = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Int32> EndIndex
		{
			get
			{
				return _endIndex;
			}
			set
			{
				_endIndex = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Int32> CurrentPagingStyle
		{
			get
			{
				return _currentPagingStyle;
			}
			set
			{
				_currentPagingStyle = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> CustomSearchMode
		{
			get
			{
				return _customSearchMode;
			}
			set
			{
				_customSearchMode = value;
			}
		}


		[MessageBodyMember]
		public FolderDataContract SelectedFolder
		{
			get
			{
				return _selectedFolder;
			}
			set
			{
				_selectedFolder = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<AccountScopesDataContract> AccountScopess
		{
			get
			{
				return _accountScopess;
			}
			set
			{
				_accountScopess = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<BaseStateDataContract> BaseStates
		{
			get
			{
				return _baseStates;
			}
			set
			{
				_baseStates = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<FolderDataContract> ExtraFolders
		{
			get
			{
				return _extraFolders;
			}
			set
			{
				_extraFolders = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get
			{
				return _customQueryResult;
			}
			set
			{
				_customQueryResult = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get
			{
				return _customQueryColumns;
			}
			set
			{
				_customQueryColumns = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<System.Int64> AccountsSelected
		{
			get
			{
				return _accountsSelected;
			}
			set
			{
				_accountsSelected = value;
			}
		}
		/// <summary>
		/// Get/Set the additional data contained in this data contract
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null on a newly constructed message until something assigns it.
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		/// <summary>
		/// Default constructor.
		/// </summary>
		public InitAccountManagementBulkActionModelResponseMessageGenerated()
		{
		}
	}
}
