/*
 * Carries the reply for initialising the procedure documents catalog management model as a WCF
 * message contract: the search criteria that were applied, the matching rows, paging positions,
 * flags, folders, and a separate custom query result with its columns. Each value sits in a
 * private field behind a property that reads and writes it with no checks, conversion or
 * defaulting, so any member nobody sets is sent as null. Properties marked MessageBodyMember
 * become elements of the message body, and ExtensionData is not one of them.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	/// <summary>
	/// No body member gives an Order, so WCF lays the body elements out alphabetically by property
	/// name. Renaming a property therefore also moves its element and changes the wire format that
	/// peers expect.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{

		#region members
		
		/// <summary>
		/// Rows found by the indexed search. Null and an empty list are different states, and
		/// nothing here converts one into the other.
		/// </summary>
		private CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
		
		private ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
		
		/// <summary>
		/// Nullable flags hold three states: true, false, or null when not filled in. Nothing here
		/// collapses null to false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		
		private System.Nullable<bool> _searchExecuted;
		
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are stored independently. No code here keeps them
		/// consistent with each other or with the number of rows in MatchingResult, so whoever
		/// fills the message must do that.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		/// <summary>
		/// Paging style travels as a plain int and is passed through without any range check.
		/// </summary>
		private System.Nullable<int> _currentPagingStyle;
		
		private System.Nullable<bool> _customSearchMode;
		
		private FolderDataContract _selectedFolder;
		
		private CustomListDataContract<FolderDataContract> _extraFolders;
		
		/// <summary>
		/// Custom query rows and their column list arrive as two separate members, and nothing here
		/// checks that each row matches the columns given.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		
		/// <summary>
		/// NonSerialized keeps this field out of formatters that honour that attribute. The value
		/// is exposed only through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
		///<summary>
		/// matchingResult message 
		///</summary>
		[MessageBodyMember]
		public CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> MatchingResult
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
		public ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract SearchCriteria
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
		/// Required by IExtensibleDataObject, it just holds whatever ExtensionDataObject is
		/// assigned. It has no MessageBodyMember, so it is not itself a body element.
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
