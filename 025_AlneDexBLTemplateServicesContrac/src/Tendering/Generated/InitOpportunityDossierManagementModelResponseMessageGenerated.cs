/*
 * Holds the data returned when the opportunity dossier management model is initialised, as a WCF
 * message contract built on ResponseMessageDataContract. Each private field backs one public
 * property marked MessageBodyMember, so every value goes into the message body as its own member.
 * Lists use CustomListDataContract, and flags and paging numbers are nullable.
 * IExtensibleDataObject support keeps any content this type does not declare.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// MessageContract makes WCF build the message from the members marked MessageBodyMember,
	/// rather than treating the class as a single operation parameter.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Fields
		/// <summary>
		/// Reference fields start as null and nothing in this class creates the lists, so consumers
		/// must check each one before use.
		/// </summary>
		private CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> _matchingResult;
		private OpportunityDossierSearchQueryParametersDataContract _searchCriteria;
		/// <summary>
		/// The bool? and int? fields let null mean a value that was never set, which a plain bool
		/// or int could not tell apart from false or 0.
		/// </summary>
		private bool? _displayAdvancedParams;
		private bool? _searchExecuted;
		private int? _pageNumber;
		private int? _startIndex;
		private int? _endIndex;
		private int? _currentPagingStyle;
		private bool? _customSearchMode;
		private FolderDataContract _selectedFolder;
		private CustomListDataContract<OpportunityDossierStateDataContract> _opportunityDossierStates;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		private CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> _contractNoticeAccessList;
		private CustomListDataContract<string> _viewedByUserCodeSelectionToRemove;
		private CustomListDataContract<UserRefDataContract> _selectedViewedByUserCode;
		private CustomListDataContract<ContractNoticeDueDatesDataContract> _contractNotices;
		 
		#endregion
		#region Properties

		/// <summary>
		/// The getter and setter pass the field through unchanged, and every property below follows
		/// the same pattern, so a null or empty list is sent exactly as the caller left it.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> MatchingResult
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

		[System.ServiceModel.MessageBodyMember]
		public OpportunityDossierSearchQueryParametersDataContract SearchCriteria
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

		[System.ServiceModel.MessageBodyMember]
		public bool? DisplayAdvancedParams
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

		[System.ServiceModel.MessageBodyMember]
		public bool? SearchExecuted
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
		/// Paging values are returned as stored. Nothing here checks that PageNumber is positive or
		/// that StartIndex is no greater than EndIndex.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public int? PageNumber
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

		[System.ServiceModel.MessageBodyMember]
		public int? StartIndex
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

		[System.ServiceModel.MessageBodyMember]
		public int? EndIndex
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

		[System.ServiceModel.MessageBodyMember]
		public int? CurrentPagingStyle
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

		[System.ServiceModel.MessageBodyMember]
		public bool? CustomSearchMode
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

		[System.ServiceModel.MessageBodyMember]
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

		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<OpportunityDossierStateDataContract> OpportunityDossierStates
		{
			get
			{
				return _opportunityDossierStates;
			}
			set
			{
				_opportunityDossierStates = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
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

		[System.ServiceModel.MessageBodyMember]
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

		[System.ServiceModel.MessageBodyMember]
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

		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> ContractNoticeAccessList
		{
			get
			{
				return _contractNoticeAccessList;
			}
			set
			{
				_contractNoticeAccessList = value;
			}
		}

		/// <summary>
		/// Holds plain string codes, while SelectedViewedByUserCode below holds UserRefDataContract
		/// items. The two lists are independent, and nothing here keeps them consistent.
		/// </summary>
		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<string> ViewedByUserCodeSelectionToRemove
		{
			get
			{
				return _viewedByUserCodeSelectionToRemove;
			}
			set
			{
				_viewedByUserCodeSelectionToRemove = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<UserRefDataContract> SelectedViewedByUserCode
		{
			get
			{
				return _selectedViewedByUserCode;
			}
			set
			{
				_selectedViewedByUserCode = value;
			}
		}

		[System.ServiceModel.MessageBodyMember]
		public CustomListDataContract<ContractNoticeDueDatesDataContract> ContractNotices
		{
			get
			{
				return _contractNotices;
			}
			set
			{
				_contractNotices = value;
			}
		}

		#endregion
		#region Serialization Infrastructure
		/// <summary>
		/// [NonSerialized] keeps this field out of formatter-based serialization. The data contract
		/// serializer reaches it only through the ExtensionData property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		 
		/// <summary>
		/// As the IExtensibleDataObject member, this is where the data contract serializer stores
		/// unknown elements on read and writes them back on write, so extra data from a newer
		/// sender survives a round trip through this type.
		/// </summary>
		public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
		#endregion
	}
}
