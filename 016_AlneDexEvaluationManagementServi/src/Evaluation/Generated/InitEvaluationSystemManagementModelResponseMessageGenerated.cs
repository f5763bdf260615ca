/*
 * Defines the WCF response message contract that returns the state of the evaluation system
 * management model. It holds search results, the criteria that produced them, paging values,
 * display flags, a selected folder, several lookup lists, and the rows and columns of a custom
 * query. Every item is a private field behind a get/set property marked as a message body member,
 * with no logic in between. Flags and paging values are nullable, so a value left unset stays
 * distinct from false or zero. No constructor is declared, so the compiler supplies a public
 * parameterless one next to the ResponseMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service response message for init evaluation system management model variables
	/// </summary>
	[MessageContract]
	public partial class InitEvaluationSystemManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Result rows of the evaluation system search, typed per result set, unlike
		/// CustomQueryResult, which uses generic query rows with separately described columns.
		/// </summary>
		private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _matchingResult;
		private EvaluationSystemSearchQueryParametersDataContract _searchCriteria;
		/// <summary>
		/// Null means the value was not set, so consumers should test HasValue rather than read
		/// null as false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		private System.Nullable<bool> _searchExecuted;
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are independent fields, and nothing here keeps them
		/// consistent with each other or with the number of matching results.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		private System.Nullable<int> _startIndex;
		private System.Nullable<int> _endIndex;
		/// <summary>
		/// Held as a nullable int; which numbers stand for which paging style is not defined in
		/// this class.
		/// </summary>
		private System.Nullable<int> _currentPagingStyle;
		private System.Nullable<bool> _customSearchMode;
		/// <summary>
		/// May be null when no folder is selected, because the setter stores whatever it receives.
		/// </summary>
		private FolderDataContract _selectedFolder;
		private CustomListDataContract<TemplateSharingTypeDataContract> _templateSharingTypes;
		private CustomListDataContract<BaseStateDataContract> _baseStates;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		/// <summary>
		/// Rows and column descriptions of a custom query travel as two separate lists, so a
		/// consumer must pair them, and no check here confirms they agree.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		/// <summary>
		/// In-memory store for unmapped data members that IExtensibleDataObject round-trips.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
							
		/// <summary>
		/// The getter returns and the setter stores the very list reference given, so later changes
		/// made through that reference show up in the message.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> MatchingResult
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
	
		[MessageBodyMember]
		public EvaluationSystemSearchQueryParametersDataContract SearchCriteria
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
		public CustomListDataContract<TemplateSharingTypeDataContract> TemplateSharingTypes
		{
			get
			{
					return _templateSharingTypes;
			}
			set
			{
					_templateSharingTypes = value;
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
		/// Not a message body member, so it is not written as a part of the response body.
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

	}
}
