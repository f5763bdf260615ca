/*
 * Carries the state for an account management model: matching search results with the criteria
 * behind them, advanced-parameter, search-executed and custom-search flags, paging values and
 * paging style, a selected folder, scope, state and extra folder lists, and the rows and columns
 * of a custom query. Each member is a private field behind a plain property, and each property
 * except ExtensionData is a separate MessageBodyMember part. The class has no logic beyond get and
 * set, so whatever fills it decides which lists are present and whether paging matches the
 * results.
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
	public partial class InitAccountManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<AccountSearchQueryResultSetDataContract> _matchingResult;
		private AccountSearchQueryParametersDataContract _searchCriteria;
		/// <summary>
		/// These flags are nullable, so null (not set) is a third state besides true and false.
		/// </summary>
		private System.Nullable<Boolean> _displayAdvancedParams;
		private System.Nullable<Boolean> _searchExecuted;
		/// <summary>
		/// The paging values are independent nullable ints. For example, StartIndex 20 with
		/// EndIndex 10 would be stored without complaint, because nothing here compares them.
		/// </summary>
		private System.Nullable<Int32> _pageNumber;
		private System.Nullable<Int32> _startIndex;
		private System.Nullable<Int32> _endIndex;
		/// <summary>
		/// A plain Int32, so any integer is accepted and this class gives no values a meaning.
		/// </summary>
		private System.Nullable<Int32> _currentPagingStyle;
		private System.Nullable<Boolean> _customSearchMode;
		/// <summary>
		/// The folder and the folder, scope and state lists are stored as given, so null and empty
		/// lists must both be expected.
		/// </summary>
		private FolderDataContract _selectedFolder;
		private CustomListDataContract<AccountScopesDataContract> _accountScopess;
		private CustomListDataContract<BaseStateDataContract> _baseStates;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		/// <summary>
		/// The rows and the column list travel as separate parts, so nothing ties a row's shape to
		/// CustomQueryColumns.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		/// <summary>
		/// No Name is given on MessageBodyMember, so the part name is the property name.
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
				// The setter assigns without a null check, so a list can be cleared by setting
				// null.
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
		/// <summary>
		/// Get/Set the additional data contained in this data contract
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null on a fresh message until something assigns it.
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
		public InitAccountManagementModelResponseMessageGenerated()
		{
		}
	}
}
