/*
 * Carries the result of building the relative evaluation scale management model. It holds the
 * matching rows, the criteria that produced them, paging numbers, display flags, a selected folder
 * and extra folders, and scale input types. It also holds a second result shape made of query rows
 * with their own column list. Each value sits in a private field behind a property marked as a
 * message body member, with no logic in between. The class declares no constructor, so it gets the
 * implicit public parameterless one on top of ResponseMessageDataContract.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.Dao;
	using Fenlalio.ReferenceData.Services.Contracts.Language;
	using Fenlalio.ReferenceData.Services.Contracts.Localization;
	using Fenlalio.ReferenceData.Services.Contracts.User;
	using Fenlalio.ReferenceData.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Tenant;
	using AlneDex.Services.Marketplace.Contracts.AssetManagementSupport;
	using AlneDex.Services.Marketplace.Contracts.BiddingSupport;
	using AlneDex.Services.Marketplace.Contracts.EntityClassificationSupport;
	using AlneDex.Services.Marketplace.Contracts.EntityRegistrationSupport;
	using AlneDex.Services.Marketplace.Contracts.EvaluationSupport;
	using AlneDex.Services.Marketplace.Contracts.ReferenceDataSupport;
	using AlneDex.Services.Marketplace.Contracts.ReportTreeSupport;
	using AlneDex.Services.Marketplace.Contracts.TaxonomyComponentSupport;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.UserSupport;
	using AlneDex.Services.Common.Contracts.Geonames;
	using AlneDex.Services.Common.Contracts.InventorySupport;
	using AlneDex.Services.Common.Contracts.Location;
	using AlneDex.Services.Common.Contracts.ProductSupport;
	using AlneDex.Services.Common.Contracts.ServiceSupport;
	using AlneDex.Services.Common.Contracts.StockManagementSupport;
	
	
	[MessageContractAttribute()]
	public partial class InitRelativeEvaluationScaleManagementModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// NonSerialized keeps this field out of field-based runtime serialization. ExtensionData
		/// has no MessageBodyMember attribute, so it is not sent as a body part.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Search hits typed to RelativeEvaluationScaleSearchQueryResultSetDataContract.
		/// InitSelectEvaluationScaleModelResponseMessageGenerated.FoundScales uses the same row
		/// type, so a change to that type affects both messages.
		/// </summary>
		private CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract> _matchingResult;
		
		private RelativeEvaluationScaleSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// Nullable, so the caller can see three states: true, false, or null when nothing was set.
		/// Readers must handle null separately rather than treat it as false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		
		private System.Nullable<bool> _searchExecuted;
		
		/// <summary>
		/// The paging values are nullable ints with no range check. Null means no value was
		/// supplied, which differs from page or index zero. Nothing here checks that StartIndex and
		/// EndIndex agree with each other or with PageNumber, so that rests on whoever fills the
		/// message.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _currentPagingStyle;
		
		/// <summary>
		/// Like the other nullable flags, null here means the mode was never set, not that it is
		/// off.
		/// </summary>
		private System.Nullable<bool> _customSearchMode;
		
		private FolderDataContract _selectedFolder;

		/// <summary>
		/// Only this response carries scale input types.
		/// InitEvaluationTeamManagementModelResponseMessageGenerated has the same shape without
		/// this list.
		/// </summary>
		private CustomListDataContract<ScaleInputTypeDataContract> _scaleInputTypes;

		private CustomListDataContract<FolderDataContract> _extraFolders;

		/// <summary>
		/// Rows and columns of a custom query travel as two separate lists. Nothing in this class
		/// ties a row to the column list, so keeping them matched rests on the code that fills
		/// both.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

		/// <summary>
		/// No Order is given, so WCF places body parts alphabetically. CurrentPagingStyle comes
		/// before CustomQueryColumns, and both come before DisplayAdvancedParams. Renaming a
		/// property moves its part and changes its element name.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract>  MatchingResult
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
		public RelativeEvaluationScaleSearchQueryParametersDataContract  SearchCriteria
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
		public FolderDataContract  SelectedFolder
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
		public CustomListDataContract<ScaleInputTypeDataContract>  ScaleInputTypes
		{
			get
			{
				return this._scaleInputTypes;
			}
			set
			{
				this._scaleInputTypes = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public CustomListDataContract<FolderDataContract>  ExtraFolders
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
		public CustomListDataContract<QueryResultRowDataContract>  CustomQueryResult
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
		public CustomListDataContract<QueryResultColumnDataContract>  CustomQueryColumns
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

		/// <summary>
		/// Backs IExtensibleDataObject, so data the serializer did not map can be held here and
		/// written back out.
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
