/*
 * Defines a WCF response message whose nineteen body members go into the message body without a
 * wrapper element. It pairs a list of matching search rows with the criteria that produced them,
 * and adds paging numbers, folder state, dossier state choices, custom query rows and columns,
 * contract notice data, user selections and a list of selected dossier ids. Every member is a
 * private field behind a plain get/set property, so nothing links them: PageNumber is not checked
 * against StartIndex or EndIndex, and MatchingResult may be set while SearchExecuted stays null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// With IsWrapped false the members sit directly in the body; the derived response class
	/// declares the contract again under its own wrapper name.
	/// </summary>
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierManagementBulkActionModelResponseMessageGenerated", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE) ]
	public class InitOpportunityDossierManagementBulkActionModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// MatchingResult holds typed result rows, while CustomQueryResult and CustomQueryColumns
		/// below hold rows and columns of a generic query result; the two result forms are separate
		/// members, and either may be null.
		/// </summary>
		private CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> _matchingResult;
		private OpportunityDossierSearchQueryParametersDataContract _searchCriteria;
		private System.Nullable<bool> _displayAdvancedParams;
		private System.Nullable<bool> _searchExecuted;
		/// <summary>
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are nullable ints with no range
		/// check, so a reader must handle null and must not assume EndIndex is at least StartIndex;
		/// for instance, a StartIndex of 0 and an EndIndex of -1 are carried as set.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		private System.Nullable<int> _startIndex;
		private System.Nullable<int> _endIndex;
		private System.Nullable<int> _currentPagingStyle;
		private System.Nullable<bool> _customSearchMode;
		/// <summary>
		/// SelectedFolder is one FolderDataContract and ExtraFolders is a list of the same type;
		/// nothing here requires the selected folder to be in ExtraFolders or keeps it out.
		/// </summary>
		private FolderDataContract _selectedFolder;
		private CustomListDataContract<OpportunityDossierStateDataContract> _opportunityDossierStates;
		private CustomListDataContract<FolderDataContract> _extraFolders;
		private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
		private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
		private CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> _contractNoticeAccessList;
		/// <summary>
		/// ViewedByUserCodeSelectionToRemove holds bare code strings, while
		/// SelectedViewedByUserCode holds UserRefDataContract objects; the two lists are
		/// independent, and nothing here keeps them consistent.
		/// </summary>
		private CustomListDataContract<string> _viewedByUserCodeSelectionToRemove;
		private CustomListDataContract<UserRefDataContract> _selectedViewedByUserCode;
		private CustomListDataContract<ContractNoticeDueDatesDataContract> _contractNotices;
		/// <summary>
		/// OpportunityDossiersSelected is a list of long values; duplicates and values absent from
		/// MatchingResult are not rejected here.
		/// </summary>
		private CustomListDataContract<long> _opportunityDossiersSelected;
		 /// <summary>
		 /// [NonSerialized] excludes this field from runtime field serialization, and because its
		 /// property has no MessageBodyMember it is not a body part either.
		 /// </summary>
		 [NonSerialized] 
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<OpportunityDossierSearchQueryResultSetDataContract> MatchingResult
		{
			get { return _matchingResult; }
			set { _matchingResult = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public OpportunityDossierSearchQueryParametersDataContract SearchCriteria
		{
			get { return _searchCriteria; }
			set { _searchCriteria = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> DisplayAdvancedParams
		{
			get { return _displayAdvancedParams; }
			set { _displayAdvancedParams = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> SearchExecuted
		{
			get { return _searchExecuted; }
			set { _searchExecuted = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> PageNumber
		{
			get { return _pageNumber; }
			set { _pageNumber = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> StartIndex
		{
			get { return _startIndex; }
			set { _startIndex = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> EndIndex
		{
			get { return _endIndex; }
			set { _endIndex = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<int> CurrentPagingStyle
		{
			get { return _currentPagingStyle; }
			set { _currentPagingStyle = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public System.Nullable<bool> CustomSearchMode
		{
			get { return _customSearchMode; }
			set { _customSearchMode = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public FolderDataContract SelectedFolder
		{
			get { return _selectedFolder; }
			set { _selectedFolder = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<OpportunityDossierStateDataContract> OpportunityDossierStates
		{
			get { return _opportunityDossierStates; }
			set { _opportunityDossierStates = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<FolderDataContract> ExtraFolders
		{
			get { return _extraFolders; }
			set { _extraFolders = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
		{
			get { return _customQueryResult; }
			set { _customQueryResult = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
		{
			get { return _customQueryColumns; }
			set { _customQueryColumns = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> ContractNoticeAccessList
		{
			get { return _contractNoticeAccessList; }
			set { _contractNoticeAccessList = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<string> ViewedByUserCodeSelectionToRemove
		{
			get { return _viewedByUserCodeSelectionToRemove; }
			set { _viewedByUserCodeSelectionToRemove = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<UserRefDataContract> SelectedViewedByUserCode
		{
			get { return _selectedViewedByUserCode; }
			set { _selectedViewedByUserCode = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<ContractNoticeDueDatesDataContract> ContractNotices
		{
			get { return _contractNotices; }
			set { _contractNotices = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public CustomListDataContract<long> OpportunityDossiersSelected
		{
			get { return _opportunityDossiersSelected; }
			set { _opportunityDossiersSelected = value; }
		}

		public ExtensionDataObject ExtensionData 
		{ 
			get { return _extensionDataField; } 
			set { _extensionDataField = value; } 
		}
		
		 /// <summary>
		 /// Leaves all nineteen members null; callers set only the ones they need.
		 /// </summary>
		 public InitOpportunityDossierManagementBulkActionModelResponseMessageGenerated ()
		 {
		 }
	}
}
