/*
 * Defines the body of a WCF response that returns a search outcome: matched result sets, the
 * criteria used, nullable flags and paging numbers, folder data, custom query rows and columns,
 * and a list of Int64 values. Every member is a plain field-backed body property with no logic, so
 * the service fills whichever fields apply and the rest stay null. It returns, as SearchCriteria,
 * the same search-parameters type the request carries as InitialSearchParameters. The subclass
 * without the Generated suffix adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExternalInterfacesServices.ERP;
using AlneDex.Services.Marketplace.Contracts.Contract;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.MarketplaceController;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// The body is unwrapped, so each member is written directly under the SOAP body. With no Order
	/// values, WCF sorts the parts by property name.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierEvaluationQuestManagementBulkActionModelResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Unlike the request type, the only constructor takes no caller or request info. The
		/// subclass's implicit default constructor chains here.
		/// </summary>
		public InitSupplierEvaluationQuestManagementBulkActionModelResponseMessageGenerated()
		{

		}
 
		 #region Properties

		/// <summary>
		/// Stays null unless the service assigns it, because nothing here creates an empty list on
		/// construction.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> _matchingResult;
 	
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> MatchingResult
		{
			get
			{
				return _matchingResult;
			}
			set
			{
				_matchingResult = value;
			}
		}

		/// <summary>
		/// Has the same type as the request's InitialSearchParameters, so criteria pass between the
		/// two messages without conversion.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract _searchCriteria;
 	
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchQueryParametersDataContract SearchCriteria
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

		/// <summary>
		/// These nullable flags have three states. Null means the value was never assigned, and a
		/// reader must keep that apart from false.
		/// </summary>
		private System.Nullable<System.Boolean> _displayAdvancedParams;
 	
		[MessageBodyMember]
		public System.Nullable<System.Boolean> DisplayAdvancedParams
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

		private System.Nullable<System.Boolean> _searchExecuted;
 	
		[MessageBodyMember]
		public System.Nullable<System.Boolean> SearchExecuted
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

		/// <summary>
		/// The paging values are nullable Int32s with no range checks here. For example, PageNumber
		/// may arrive as null, 0 or -1 exactly as sent, so any bounds must be enforced by the code
		/// that reads them.
		/// </summary>
		private System.Nullable<System.Int32> _pageNumber;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> PageNumber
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

		private System.Nullable<System.Int32> _startIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> StartIndex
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

		private System.Nullable<System.Int32> _endIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> EndIndex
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

		/// <summary>
		/// Paging style is carried as a raw Int32 rather than an enum, so no integer value is
		/// rejected during deserialization.
		/// </summary>
		private System.Nullable<System.Int32> _currentPagingStyle;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> CurrentPagingStyle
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

		private System.Nullable<System.Boolean> _customSearchMode;
 	
		[MessageBodyMember]
		public System.Nullable<System.Boolean> CustomSearchMode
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

		/// <summary>
		/// The single folder and the extra-folder list share the FolderDataContract type, and
		/// either may be null independently of the other.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
 	
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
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

		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
 	
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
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

		/// <summary>
		/// The rows and the column descriptions of a custom query are separate lists assigned
		/// separately. Nothing here checks that a row's cells line up with the columns.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
 	
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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

		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
 	
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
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
		/// Only the bulk-action response carries this list of Int64 values. The non-bulk response
		/// in this folder has every other member but not this one.
		/// </summary>
		private CustomListDataContract<System.Int64> _supplierEvaluationQuestsSelected;
 	
		[MessageBodyMember]
		public CustomListDataContract<System.Int64> SupplierEvaluationQuestsSelected
		{
			get
			{
				return _supplierEvaluationQuestsSelected;
			}
			set
			{
				_supplierEvaluationQuestsSelected = value;
			}
		}

		#endregion //Properties

		#region Extensibility

		/// <summary>
		/// The field is kept out of serialization by NonSerialized, and ExtensionData has no
		/// MessageBodyMember, so extension data is not sent as a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

		#endregion 
	}
}
