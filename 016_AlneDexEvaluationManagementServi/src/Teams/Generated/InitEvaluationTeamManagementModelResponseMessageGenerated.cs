/*
 * Returns the evaluation team management model. It holds matching team rows, the criteria used,
 * paging numbers, display flags, a selected folder and extra folders, and a custom query result
 * made of rows plus a separate column list. It has the same shape as the relative evaluation scale
 * management response, minus the scale input types list. Each value is a message body member
 * behind a private field with no checks in between. The class gets the implicit public
 * parameterless constructor over ResponseMessageDataContract.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Teams.Generated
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
	public partial class InitEvaluationTeamManagementModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Kept out of field-based runtime serialization. ExtensionData is not a body member, so it
		/// is not sent.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Search hits typed to EvaluationTeamSearchQueryResultSetDataContract, which is separate
		/// from the scale result row type.
		/// </summary>
		private CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> _matchingResult;
		
		private EvaluationTeamSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// Nullable, so a reader sees true, false or null for never set, and must not read null as
		/// false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		
		private System.Nullable<bool> _searchExecuted;
		
		/// <summary>
		/// The paging values are nullable ints with no range check. Null means no value was given,
		/// which differs from zero. Nothing here checks that StartIndex, EndIndex and PageNumber
		/// agree.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _currentPagingStyle;
		
		/// <summary>
		/// Null means the mode was never set, which is distinct from false.
		/// </summary>
		private System.Nullable<bool> _customSearchMode;
		
		private FolderDataContract _selectedFolder;

		private CustomListDataContract<FolderDataContract> _extraFolders;

		/// <summary>
		/// Rows and columns arrive as two separate lists. Nothing in this class links them, so
		/// keeping them matched rests on the code that fills them.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

		/// <summary>
		/// Without Order, WCF orders body parts alphabetically. For example, CurrentPagingStyle,
		/// CustomQueryColumns, CustomQueryResult and CustomSearchMode come before
		/// DisplayAdvancedParams. Renaming a property moves its part.
		/// </summary>
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract>  MatchingResult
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
		public EvaluationTeamSearchQueryParametersDataContract  SearchCriteria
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
		/// Backs IExtensibleDataObject for data the serializer did not map.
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
