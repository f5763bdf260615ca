/*
 * Defines a WCF response body that returns a search outcome: matched result sets, the criteria
 * used, nullable flags and paging numbers, a selected folder with extra folders, and custom query
 * rows and columns. Every member is a plain field-backed body property, so the service fills what
 * applies and anything unassigned stays null. It matches the bulk-action response member for
 * member, except that it has no list of selected Int64 values.
 * InitSupplierEvaluationQuestManagementModelResponseMessage derives from it and adds nothing.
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
	/// IsWrapped=false writes each body member straight into the SOAP body. Without Order values,
	/// WCF sorts the members by property name, so a rename moves an element as well as renaming it.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitSupplierEvaluationQuestManagementModelResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// This is the only constructor, and it is public and parameterless, so a response can be
		/// created and filled without any caller context.
		/// </summary>
		public InitSupplierEvaluationQuestManagementModelResponseMessageGenerated()
		{

		}
 
		 #region Properties

		/// <summary>
		/// Starts null, and no list is created on construction, so readers must allow for a missing
		/// result list as well as an empty one.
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
		/// Returns the criteria using the same type the request uses for InitialSearchParameters.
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

		/// <summary>
		/// Null, true and false are three distinct states. A reader that treats null as false loses
		/// that difference.
		/// </summary>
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

		/// <summary>
		/// The start and end indexes are independent nullable values. Nothing here ensures that
		/// StartIndex is not above EndIndex, or that either is set when PageNumber is.
		/// </summary>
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
		/// This is a plain Int32 rather than an enum, so any integer passes deserialization
		/// unchanged.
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

		/// <summary>
		/// This nullable flag has three states, and null is distinct from false.
		/// </summary>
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
		/// Custom query output is split into a row list and a column list that are assigned
		/// separately. No code here ties their lengths or order together.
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

		#endregion //Properties

		#region Extensibility

		/// <summary>
		/// The field is excluded by NonSerialized and ExtensionData carries no MessageBodyMember,
		/// so it is not written as a body part.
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
