/*
 * Defines the WCF response message contract that returns the state of the math function management
 * model. It holds math function search results, the criteria used, paging values, display flags, a
 * selected folder, template sharing types, extra folders, and the rows and columns of a custom
 * query. Every item is a private field behind a plain get/set property marked as a message body
 * member. Nullable flags and paging values keep an unset value distinct from false or zero. No
 * constructor is declared, so a public parameterless one is supplied by the compiler.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service response message for init math function management model variables
	/// </summary>
	[MessageContract]
	public partial class InitMathFunctionManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Typed result rows of the math function search; CustomQueryResult instead holds generic
		/// rows whose columns are described in CustomQueryColumns.
		/// </summary>
		private CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> _matchingResult;
		private MathFunctionSearchQueryParametersDataContract _searchCriteria;
		/// <summary>
		/// Null means the flag was never set, so consumers should test HasValue instead of reading
		/// null as false.
		/// </summary>
		private System.Nullable<bool> _displayAdvancedParams;
		private System.Nullable<bool> _searchExecuted;
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are stored independently, and nothing here keeps
		/// them in step with each other or with the result count.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		private System.Nullable<int> _startIndex;
		private System.Nullable<int> _endIndex;
		/// <summary>
		/// A nullable int whose number-to-style mapping is not defined in this class.
		/// </summary>
		private System.Nullable<int> _currentPagingStyle;
		private System.Nullable<bool> _customSearchMode;
		/// <summary>
		/// Setter stores any value, including null when no folder is chosen.
		/// </summary>
		private FolderDataContract _selectedFolder;
		private CustomListDataContract<TemplateSharingTypeDataContract> _templateSharingTypes;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		/// <summary>
		/// Rows and columns of the custom query are separate lists, so a consumer must pair them,
		/// and nothing checks that they agree.
		/// </summary>
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		/// <summary>
		/// In-memory store for unmapped data used by IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
							
		/// <summary>
		/// The stored list reference is handed out as is, so edits through it change the message
		/// contents.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> MatchingResult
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
		public MathFunctionSearchQueryParametersDataContract SearchCriteria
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
		/// Has no message body attribute, so it is not written into the response body.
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
