/*
 * Carries the reply of an Init operation for buyer catalog bulk-action management: search criteria
 * and matching results, paging values, folder choices, text and autocomplete pairs, lists of
 * catalog types and base states, custom query rows and columns, and the ids of selected catalogs.
 * Every body member is a private field behind a get/set pair that stores the given value
 * unchecked, so the sender can set members in any order and unset members arrive as null.
 * SearchCriteria has the same type as InitialSearchParameters in the management request messages,
 * so one parameter type travels in both directions. ExtensionData keeps undeclared members through
 * IExtensibleDataObject. InitBuyerCatalogManagementBulkActionModelResponseMessage derives from
 * this class and adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.Common.LocalizationSupport;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	
	/// <summary>
	/// Init operation response container.
	/// Provider container class for those Init operations that require the use of a BuyerCatalog entity.
	/// Provides access to the following properties: MatchingResult, SearchCriteria, DisplayAdvancedParams, SearchExecuted, PageNumber, StartIndex, EndIndex, CurrentPagingStyle, CustomSearchMode, SelectedFolder, MainCategoryCPVText, MainCategoryCPVAutoCompleteDatasource, MainCategoryCALVALIOText, MainCategoryCALVALIOAutoCompleteDatasource, SupplierNameText, SupplierNameAutoCompleteDatasource, ContractingAuthNameText, ContractingAuthNameAutoCompleteDatasource, BuyerCatalogTypes, BaseStates, ExtraFolders, CustomQueryResult, CustomQueryColumns and BuyerCatalogsSelected 
	/// </summary>
	[MessageContractAttribute()]
	public partial class InitBuyerCatalogManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Holds BuyerCatalogIndexedSearchQueryResultSetDataContract items; the setter keeps null,
		/// meaning no list was set, apart from an empty list.
		/// </summary>
		private CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
		
		private BuyerCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// The bool members are Nullable and so have three states: true, false, and null for not
		/// set. For example, a reply with SearchExecuted null says neither that the search ran nor
		/// that it did not.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		
		private System.Nullable<bool> _searchExecuted;
		
		/// <summary>
		/// The four paging values are independent Nullable&lt;int&gt; fields. Nothing here checks
		/// that StartIndex is at most EndIndex or that any value is non-negative, so a reply with
		/// StartIndex 20 and EndIndex 10 is stored as given.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _currentPagingStyle;
		
		private System.Nullable<bool> _customSearchMode;
		
		/// <summary>
		/// A single folder of the same FolderDataContract type as the ExtraFolders items; the
		/// setter does not check that it appears in that list.
		/// </summary>
		private FolderDataContract _selectedFolder;
		
		/// <summary>
		/// Four members follow one pattern, a text string paired with a KeyValuePairDataContract
		/// list: MainCategoryCPV, MainCategoryCALVALIO, SupplierName and ContractingAuthName. The
		/// members of each pair are set independently of each other.
		/// </summary>
		private string _mainCategoryCPVText;
		
		private CustomListDataContract<KeyValuePairDataContract> _mainCategoryCPVAutoCompleteDatasource;
		
		private string _mainCategoryCALVALIOText;
		
		private CustomListDataContract<KeyValuePairDataContract> _mainCategoryCALVALIOAutoCompleteDatasource;
		
		private string _supplierNameText;
		
		private CustomListDataContract<KeyValuePairDataContract> _supplierNameAutoCompleteDatasource;
		
		private string _contractingAuthNameText;
		
		private CustomListDataContract<KeyValuePairDataContract> _contractingAuthNameAutoCompleteDatasource;
		
		/// <summary>
		/// BuyerCatalogTypes and BaseStates carry lists of BuyerCatalogTypeDataContract and
		/// BaseStateDataContract items; no code here ties their contents to SearchCriteria.
		/// </summary>
		private CustomListDataContract<BuyerCatalogTypeDataContract> _buyerCatalogTypes;
		
		private CustomListDataContract<BaseStateDataContract> _baseStates;
		
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		/// <summary>
		/// CustomQueryResult and CustomQueryColumns are separate lists, and nothing here keeps
		/// their sizes or orders in step, so a reader must not assume that each row matches the
		/// column count.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		/// <summary>
		/// Selected catalogs are sent as bare long ids in a CustomListDataContract; duplicates are
		/// not removed, and an empty list is distinct from null.
		/// </summary>
		private CustomListDataContract<long> _buyerCatalogsSelected;
		
		/// <summary>
		/// NonSerialized excludes this field from formatter-based serialization, and because it
		/// lacks MessageBodyMember it is not a body part of the message.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> MatchingResult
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
		public BuyerCatalogIndexedSearchQueryParametersDataContract SearchCriteria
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		[MessageBodyMemberAttribute()]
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
		
		/// <summary>
		/// CustomSearchMode is a flag separate from the CustomQueryResult and CustomQueryColumns
		/// lists; no setter clears either list when the flag changes.
		/// </summary>
		[MessageBodyMemberAttribute()]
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
		public string MainCategoryCPVText
		{
			get
			{
				return this._mainCategoryCPVText;
			}
			set
			{
				this._mainCategoryCPVText = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> MainCategoryCPVAutoCompleteDatasource
		{
			get
			{
				return this._mainCategoryCPVAutoCompleteDatasource;
			}
			set
			{
				this._mainCategoryCPVAutoCompleteDatasource = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string MainCategoryCALVALIOText
		{
			get
			{
				return this._mainCategoryCALVALIOText;
			}
			set
			{
				this._mainCategoryCALVALIOText = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> MainCategoryCALVALIOAutoCompleteDatasource
		{
			get
			{
				return this._mainCategoryCALVALIOAutoCompleteDatasource;
			}
			set
			{
				this._mainCategoryCALVALIOAutoCompleteDatasource = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string SupplierNameText
		{
			get
			{
				return this._supplierNameText;
			}
			set
			{
				this._supplierNameText = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> SupplierNameAutoCompleteDatasource
		{
			get
			{
				return this._supplierNameAutoCompleteDatasource;
			}
			set
			{
				this._supplierNameAutoCompleteDatasource = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ContractingAuthNameText
		{
			get
			{
				return this._contractingAuthNameText;
			}
			set
			{
				this._contractingAuthNameText = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<KeyValuePairDataContract> ContractingAuthNameAutoCompleteDatasource
		{
			get
			{
				return this._contractingAuthNameAutoCompleteDatasource;
			}
			set
			{
				this._contractingAuthNameAutoCompleteDatasource = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<BuyerCatalogTypeDataContract> BuyerCatalogTypes
		{
			get
			{
				return this._buyerCatalogTypes;
			}
			set
			{
				this._buyerCatalogTypes = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<BaseStateDataContract> BaseStates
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
		public CustomListDataContract<long> BuyerCatalogsSelected
		{
			get
			{
				return this._buyerCatalogsSelected;
			}
			set
			{
				this._buyerCatalogsSelected = value;
			}
		}
		
		/// <summary>
		/// Get and set pass the ExtensionDataObject straight through; the data contract serializer
		/// fills it on read and writes its content back on write.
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
