/*
 * Returns the state of the public-operations rides management model in one WCF message body. That
 * state covers the matching result rows, the search criteria, display and paging flags, a selected
 * folder and extra folders, three text-plus-autocomplete pairs, custom query rows and columns, and
 * a profile name and version. The class declares no constructor, so the implicit public one calls
 * ResponseMessageDataContract's parameterless constructor. Each property is a plain pass-through
 * to its field. Lists are stored by reference, so a caller that changes a list after setting it
 * changes what gets serialised.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitPublicOperationsRidesManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Left null until set; nothing here swaps null for an empty list, so readers must handle
		/// both.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryResultSetDataContract> _matchingResult;

		/// <summary>
		/// Same contract type as the request's InitialSearchParameters, so criteria that were
		/// received can be returned without conversion.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract _searchCriteria;

		/// <summary>
		/// All flags and paging numbers are nullable, so null, rather than false or 0, marks a
		/// value that was never filled in.
		/// </summary>
		private bool? _displayAdvancedParams;

		private bool? _searchExecuted;

		private int? _pageNumber;

		/// <summary>
		/// StartIndex and EndIndex are independent fields. Nothing here checks that StartIndex is
		/// not above EndIndex or that either lies within MatchingResult.
		/// </summary>
		private int? _startIndex;

		private int? _endIndex;

		/// <summary>
		/// Kept as a raw int?; this class defines no meaning for its values.
		/// </summary>
		private int? _currentPagingStyle;

		private bool? _customSearchMode;

		private FolderDataContract _selectedFolder;

		/// <summary>
		/// Each of the three code fields pairs a free-text string with a key-value list for
		/// autocomplete. The text and its list are set separately, and nothing keeps them
		/// consistent.
		/// </summary>
		private string _pOCompanyCodeText;

		private CustomListDataContract<KeyValuePairDataContract> _pOCompanyCodeAutoCompleteDatasource;

		private string _rideCompanyCodeText;

		private CustomListDataContract<KeyValuePairDataContract> _rideCompanyCodeAutoCompleteDatasource;

		private string _categoryCodeText;

		private CustomListDataContract<KeyValuePairDataContract> _categoryCodeAutoCompleteDatasource;

		private CustomListDataContract<FolderDataContract> _extraFolders;

		/// <summary>
		/// Custom query rows and columns travel as two separate lists; nothing here ties one to the
		/// other, so consumers pair them up themselves.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

		/// <summary>
		/// Name and version are separate members, and the version is int?, so a name can arrive
		/// without a version.
		/// </summary>
		private string _rideProfileName;

		private int? _rideProfileVersion;

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryResultSetDataContract> MatchingResult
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

		[MessageBodyMemberAttribute()]
		public AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchQueryParametersDataContract SearchCriteria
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

		[MessageBodyMemberAttribute()]
		public bool? DisplayAdvancedParams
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

		[MessageBodyMemberAttribute()]
		public bool? SearchExecuted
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

		[MessageBodyMemberAttribute()]
		public int? PageNumber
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

		[MessageBodyMemberAttribute()]
		public int? StartIndex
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

		[MessageBodyMemberAttribute()]
		public int? EndIndex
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

		[MessageBodyMemberAttribute()]
		public int? CurrentPagingStyle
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

		[MessageBodyMemberAttribute()]
		public bool? CustomSearchMode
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

		[MessageBodyMemberAttribute()]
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

		[MessageBodyMemberAttribute()]
		public string POCompanyCodeText
		{ 
			get
			{
				return this._pOCompanyCodeText;
			}
			set
			{
				this._pOCompanyCodeText = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> POCompanyCodeAutoCompleteDatasource
		{ 
			get
			{
				return this._pOCompanyCodeAutoCompleteDatasource;
			}
			set
			{
				this._pOCompanyCodeAutoCompleteDatasource = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string RideCompanyCodeText
		{ 
			get
			{
				return this._rideCompanyCodeText;
			}
			set
			{
				this._rideCompanyCodeText = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> RideCompanyCodeAutoCompleteDatasource
		{ 
			get
			{
				return this._rideCompanyCodeAutoCompleteDatasource;
			}
			set
			{
				this._rideCompanyCodeAutoCompleteDatasource = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string CategoryCodeText
		{ 
			get
			{
				return this._categoryCodeText;
			}
			set
			{
				this._categoryCodeText = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> CategoryCodeAutoCompleteDatasource
		{ 
			get
			{
				return this._categoryCodeAutoCompleteDatasource;
			}
			set
			{
				this._categoryCodeAutoCompleteDatasource = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<FolderDataContract> ExtraFolders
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

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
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

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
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

		[MessageBodyMemberAttribute()]
		public string RideProfileName
		{ 
			get
			{
				return this._rideProfileName;
			}
			set
			{
				this._rideProfileName = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public int? RideProfileVersion
		{ 
			get
			{
				return this._rideProfileVersion;
			}
			set
			{
				this._rideProfileVersion = value;
			}
		}

		/// <summary>
		/// Not a body member; it keeps elements that DataContractSerializer did not recognise so
		/// they survive a round trip.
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

		#endregion
	}
}
