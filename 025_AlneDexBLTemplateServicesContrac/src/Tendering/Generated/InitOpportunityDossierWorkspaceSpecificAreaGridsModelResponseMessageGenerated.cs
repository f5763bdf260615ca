using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.AccessManagement;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Persons;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Transactions;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	/// <summary>
	/// <p>
	/// Message used to provide all necessary information required to initialize an Opportunity Workspace page.
	/// </p>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		// Properties
		private string _opportunityDossierUniqueIdentifier;		
		/// <summary>
		/// Every field below is a reference or a Nullable, so each member can be left unset; a
		/// consumer has to read null as "not supplied" rather than as zero, false or an empty list.
		/// </summary>
		private string _selectedRequestUniqueIdentifier;		
		/// <summary>
		/// A short, so the value can never exceed 32767; any widening to int changes the wire type
		/// of the TotalDecimalPlaces body member.
		/// </summary>
		private System.Nullable<short> _totalDecimalPlaces;		
		private System.Nullable<int> _numberOfResultsToShow;		
		private string _currencyCode;		
		/// <summary>
		/// The name is used as it stands; the property keeps the same casing, PPI, as the wire name
		/// of the body member.
		/// </summary>
		private string _pPI;		
		private string _docCreateReplyUniqueName;		
		private string _selectedContractNoticeUniqueIdentifier;		
		private System.Nullable<int> _selectedContractNoticeCurrentVersion;		
		private System.Nullable<System.DateTime> _selectedContractNoticeOpeningRepliesDate;		
		/// <summary>
		/// Replies and SalesContractsReplies share the same element type but are separate members,
		/// so filling one never fills the other.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> _replies;		
		private System.Nullable<bool> _isCreateReplyActionAvailable;		
		/// <summary>
		/// OpportunityDossierBaseState and StateToSearch share the same enum type; the first
		/// reports the dossier's state and the second the state filter the grid was searched with.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> _opportunityDossierBaseState;		
		/// <summary>
		/// SalesContracts can hold a single page while SalesContractsTotal carries the overall
		/// count, so the list length is not a substitute for the total.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract> _salesContracts;		
		private System.Nullable<int> _salesContractsTotal;		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> _salesContractsReplies;		
		/// <summary>
		/// Unlike the other reply lists, this one holds plain strings rather than reply data
		/// contracts.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _amendmentReplies;		
		/// <summary>
		/// AvailablePoints and PointPerUse are independent nullable ints; either may be missing, so
		/// any derived figure such as AvailablePoints / PointPerUse must guard against null and
		/// against a PointPerUse of zero.
		/// </summary>
		private System.Nullable<int> _availablePoints;		
		private System.Nullable<int> _pointPerUse;		
		private string _findingInSelectedFolderCode;		
		/// <summary>
		/// The sort enum sits in the common library namespace rather than the Tendering one, so
		/// moving or renaming it changes a dependency of this contract.
		/// </summary>
		private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> _selectedSort;		
		private System.Nullable<bool> _showAdvancedSearch;		
		private System.Nullable<bool> _showAdvancedSearchFields;		
		private System.Nullable<int> _selectedFilter;		
		private string _selectedFolderCode;		
		private string _globalKeyword;		
		private string _nameToSearch;		
		private string _buyerToSearch;		
		private string _procedureProfileToSearchUniqueName;		
		/// <summary>
		/// Each search range is two separate nullable ends; either end may be absent, and nothing
		/// here checks that From is not later than To.
		/// </summary>
		private System.Nullable<System.DateTime> _createDateFromToSearch;		
		private System.Nullable<System.DateTime> _createDateToToSearch;		
		private System.Nullable<System.DateTime> _replyDeadlineFromToSearch;		
		private System.Nullable<System.DateTime> _replyDeadlineToToSearch;		
		private string _referenceToSearch;		
		private string _locationToSearch;		
		/// <summary>
		/// The user lists travel twice, as ViewedByUserList and ViewedByUserListJSON (and the same
		/// for RepliedBy); nothing here keeps the two forms in step.
		/// </summary>
		private string _viewedByUserList;		
		private string _viewedByUserListJSON;		
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> _stateToSearch;		
		private string _folderViewState;		
		private string _descriptionToSearch;		
		private string _repliedByUserList;		
		private string _repliedByUserListJSON;		
		private System.Nullable<bool> _hasTotalFeedback;		
		private string _selectedAmendmentUniqueIdentifier;		
		/// <summary>
		/// EAuctions and EAuctionsTotal follow the same page-plus-count pairing as SalesContracts
		/// and SalesContractsTotal.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _eAuctions;		
		private System.Nullable<int> _eAuctionsTotal;

		/// <summary>
		/// The extension data is marked NonSerialized so it is not written as a body member of its
		/// own; it only carries unknown elements kept through a data contract round trip.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		#region Public Properties

		/// <summary>
		/// Gets or sets the OpportunityDossierUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string OpportunityDossierUniqueIdentifier {
			get {
				return this._opportunityDossierUniqueIdentifier;
			}
			set {
				this._opportunityDossierUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedRequestUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string SelectedRequestUniqueIdentifier {
			get {
				return this._selectedRequestUniqueIdentifier;
			}
			set {
				this._selectedRequestUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the TotalDecimalPlaces contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<short> TotalDecimalPlaces {
			get {
				return this._totalDecimalPlaces;
			}
			set {
				this._totalDecimalPlaces = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the NumberOfResultsToShow contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> NumberOfResultsToShow {
			get {
				return this._numberOfResultsToShow;
			}
			set {
				this._numberOfResultsToShow = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the CurrencyCode contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string CurrencyCode {
			get {
				return this._currencyCode;
			}
			set {
				this._currencyCode = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the PPI contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string PPI {
			get {
				return this._pPI;
			}
			set {
				this._pPI = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DocCreateReplyUniqueName contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string DocCreateReplyUniqueName {
			get {
				return this._docCreateReplyUniqueName;
			}
			set {
				this._docCreateReplyUniqueName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedContractNoticeUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string SelectedContractNoticeUniqueIdentifier {
			get {
				return this._selectedContractNoticeUniqueIdentifier;
			}
			set {
				this._selectedContractNoticeUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedContractNoticeCurrentVersion contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> SelectedContractNoticeCurrentVersion {
			get {
				return this._selectedContractNoticeCurrentVersion;
			}
			set {
				this._selectedContractNoticeCurrentVersion = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedContractNoticeOpeningRepliesDate contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.DateTime> SelectedContractNoticeOpeningRepliesDate {
			get {
				return this._selectedContractNoticeOpeningRepliesDate;
			}
			set {
				this._selectedContractNoticeOpeningRepliesDate = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the Replies contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> Replies {
			get {
				return this._replies;
			}
			set {
				this._replies = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IsCreateReplyActionAvailable contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> IsCreateReplyActionAvailable {
			get {
				return this._isCreateReplyActionAvailable;
			}
			set {
				this._isCreateReplyActionAvailable = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the OpportunityDossierBaseState contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> OpportunityDossierBaseState {
			get {
				return this._opportunityDossierBaseState;
			}
			set {
				this._opportunityDossierBaseState = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SalesContracts contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract> SalesContracts {
			get {
				return this._salesContracts;
			}
			set {
				this._salesContracts = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SalesContractsTotal contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> SalesContractsTotal {
			get {
				return this._salesContractsTotal;
			}
			set {
				this._salesContractsTotal = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SalesContractsReplies contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract> SalesContractsReplies {
			get {
				return this._salesContractsReplies;
			}
			set {
				this._salesContractsReplies = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AmendmentReplies contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AmendmentReplies {
			get {
				return this._amendmentReplies;
			}
			set {
				this._amendmentReplies = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AvailablePoints contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> AvailablePoints {
			get {
				return this._availablePoints;
			}
			set {
				this._availablePoints = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the PointPerUse contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> PointPerUse {
			get {
				return this._pointPerUse;
			}
			set {
				this._pointPerUse = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the FindingInSelectedFolderCode contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string FindingInSelectedFolderCode {
			get {
				return this._findingInSelectedFolderCode;
			}
			set {
				this._findingInSelectedFolderCode = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedSort contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> SelectedSort {
			get {
				return this._selectedSort;
			}
			set {
				this._selectedSort = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ShowAdvancedSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> ShowAdvancedSearch {
			get {
				return this._showAdvancedSearch;
			}
			set {
				this._showAdvancedSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ShowAdvancedSearchFields contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> ShowAdvancedSearchFields {
			get {
				return this._showAdvancedSearchFields;
			}
			set {
				this._showAdvancedSearchFields = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedFilter contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> SelectedFilter {
			get {
				return this._selectedFilter;
			}
			set {
				this._selectedFilter = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedFolderCode contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string SelectedFolderCode {
			get {
				return this._selectedFolderCode;
			}
			set {
				this._selectedFolderCode = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the GlobalKeyword contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string GlobalKeyword {
			get {
				return this._globalKeyword;
			}
			set {
				this._globalKeyword = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the NameToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string NameToSearch {
			get {
				return this._nameToSearch;
			}
			set {
				this._nameToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the BuyerToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string BuyerToSearch {
			get {
				return this._buyerToSearch;
			}
			set {
				this._buyerToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ProcedureProfileToSearchUniqueName contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ProcedureProfileToSearchUniqueName {
			get {
				return this._procedureProfileToSearchUniqueName;
			}
			set {
				this._procedureProfileToSearchUniqueName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the CreateDateFromToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.DateTime> CreateDateFromToSearch {
			get {
				return this._createDateFromToSearch;
			}
			set {
				this._createDateFromToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the CreateDateToToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.DateTime> CreateDateToToSearch {
			get {
				return this._createDateToToSearch;
			}
			set {
				this._createDateToToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ReplyDeadlineFromToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.DateTime> ReplyDeadlineFromToSearch {
			get {
				return this._replyDeadlineFromToSearch;
			}
			set {
				this._replyDeadlineFromToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ReplyDeadlineToToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.DateTime> ReplyDeadlineToToSearch {
			get {
				return this._replyDeadlineToToSearch;
			}
			set {
				this._replyDeadlineToToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ReferenceToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ReferenceToSearch {
			get {
				return this._referenceToSearch;
			}
			set {
				this._referenceToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the LocationToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string LocationToSearch {
			get {
				return this._locationToSearch;
			}
			set {
				this._locationToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ViewedByUserList contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ViewedByUserList {
			get {
				return this._viewedByUserList;
			}
			set {
				this._viewedByUserList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the ViewedByUserListJSON contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string ViewedByUserListJSON {
			get {
				return this._viewedByUserListJSON;
			}
			set {
				this._viewedByUserListJSON = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the StateToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> StateToSearch {
			get {
				return this._stateToSearch;
			}
			set {
				this._stateToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the FolderViewState contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string FolderViewState {
			get {
				return this._folderViewState;
			}
			set {
				this._folderViewState = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DescriptionToSearch contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string DescriptionToSearch {
			get {
				return this._descriptionToSearch;
			}
			set {
				this._descriptionToSearch = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the RepliedByUserList contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string RepliedByUserList {
			get {
				return this._repliedByUserList;
			}
			set {
				this._repliedByUserList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the RepliedByUserListJSON contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string RepliedByUserListJSON {
			get {
				return this._repliedByUserListJSON;
			}
			set {
				this._repliedByUserListJSON = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the HasTotalFeedback contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> HasTotalFeedback {
			get {
				return this._hasTotalFeedback;
			}
			set {
				this._hasTotalFeedback = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the SelectedAmendmentUniqueIdentifier contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string SelectedAmendmentUniqueIdentifier {
			get {
				return this._selectedAmendmentUniqueIdentifier;
			}
			set {
				this._selectedAmendmentUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the EAuctions contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EAuctions {
			get {
				return this._eAuctions;
			}
			set {
				this._eAuctions = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the EAuctionsTotal contract's property.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<int> EAuctionsTotal {
			get {
				return this._eAuctionsTotal;
			}
			set {
				this._eAuctionsTotal = value;
			}
		}

		/// <summary>
		/// IExtensibleDataObject member; the serializer stores elements it does not recognise here,
		/// so a newer sender's extra data is not lost when the message is passed on.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
		#endregion
	}
}
