/*
 * Reply for initialising the procedure profile admin team management model, sent as a WCF message
 * contract. It mirrors the documents catalog management reply in its paging, flags, folders and
 * custom query members. Its matching rows and search criteria use the team indexed search-all
 * types instead, and it adds a list of procedure profile catalogs. Each member is a private field
 * behind a property that assigns and returns the value untouched, so unset members go out as null.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	/// <summary>
	/// No body member gives an Order, so WCF orders elements alphabetically by property name. As a
	/// result ProcedureProfileCatalogs lands between PageNumber and SearchCriteria rather than at
	/// the end, and renaming any property shifts the wire layout.
	/// </summary>
	[MessageContract]
	public class InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{

		#region members
		
		/// <summary>
		/// Result rows and search criteria are typed for the team search-all query. They are not
		/// interchangeable with the documents catalog reply's members of the same names.
		/// </summary>
		private CustomListDataContract<ProcedureTeamIndexedSearchAllQueryResultSetDataContract> _matchingResult;
		
		private ProcedureTeamIndexedSearchAllQueryParametersDataContract _searchCriteria;
		
		private System.Nullable<bool> _displayAdvancedParams;
		
		/// <summary>
		/// Null, true and false are three distinct states for each nullable flag, and nothing here
		/// turns null into false.
		/// </summary>
		private System.Nullable<bool> _searchExecuted;
		
		/// <summary>
		/// Page number and the start and end indexes are independent values that no member relates.
		/// For example, a StartIndex of 20 with an EndIndex of 10 is stored exactly as given.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _currentPagingStyle;
		
		private System.Nullable<bool> _customSearchMode;
		
		private FolderDataContract _selectedFolder;
		
		/// <summary>
		/// Catalog list carried alongside the team results. It is separate from MatchingResult and
		/// is not derived from it here.
		/// </summary>
		private CustomListDataContract<ProcedureProfileCatalogDataContract> _procedureProfileCatalogs;
		
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		/// <summary>
		/// Custom query rows and columns are two separate lists, with no check here that the rows
		/// fit the columns.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		/// <summary>
		/// Excluded by formatters that honour NonSerialized, and reached only through
		/// ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
		///<summary>
		/// matchingResult message 
		///</summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureTeamIndexedSearchAllQueryResultSetDataContract> MatchingResult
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
		
		///<summary>
		/// searchCriteria message 
		///</summary>
		[MessageBodyMember]
		public ProcedureTeamIndexedSearchAllQueryParametersDataContract SearchCriteria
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
		
		///<summary>
		/// displayAdvancedParams message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<bool> DisplayAdvancedParams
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
		
		///<summary>
		/// searchExecuted message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<bool> SearchExecuted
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
		
		///<summary>
		/// pageNumber message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<int> PageNumber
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
		
		///<summary>
		/// startIndex message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<int> StartIndex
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
		
		///<summary>
		/// endIndex message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<int> EndIndex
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
		
		///<summary>
		/// currentPagingStyle message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<int> CurrentPagingStyle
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
		
		///<summary>
		/// customSearchMode message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<bool> CustomSearchMode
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
		
		///<summary>
		/// selectedFolder message 
		///</summary>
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
		
		///<summary>
		/// procedureProfileCatalogs message 
		///</summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureProfileCatalogDataContract> ProcedureProfileCatalogs
		{
			get
			{
				return _procedureProfileCatalogs;
			}
			set
			{
				_procedureProfileCatalogs = value;
			}
		}
		
		///<summary>
		/// extraFolders message 
		///</summary>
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
		
		///<summary>
		/// customQueryResult message 
		///</summary>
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
		
		///<summary>
		/// customQueryColumns message 
		///</summary>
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
		/// Implements IExtensibleDataObject by holding the assigned object. It carries no
		/// MessageBodyMember, so it is not written as a body element.
		/// </summary>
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
