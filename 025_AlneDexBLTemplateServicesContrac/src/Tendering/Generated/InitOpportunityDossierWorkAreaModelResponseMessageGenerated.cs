/*
 * A WCF message contract that carries one response body made of flags, dates, identifiers, strings
 * and typed lists. Each property in the properties region reads or writes only its own private
 * field. No property computes a value, checks a value or touches another field, so the message
 * holds exactly what the sender assigned before it was sent. No call order is needed beyond
 * filling the properties before the message goes out. The class derives from
 * ResponseMessageDataContract and implements IExtensibleDataObject so that serializer extension
 * data has a place to live on the instance.
 */
using System;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Services.Marketplace.Contracts.Businessunits;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
   /// <summary>
   /// MessageContract makes WCF build the SOAP message from this type's members: each property
   /// marked MessageBodyMember becomes its own element in the message body. The object is therefore
   /// not wrapped as one data contract parameter, and any member without the attribute is not a
   /// body part.
   /// </summary>
   [MessageContract]
   public class InitOpportunityDossierWorkAreaModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
   {
        #region fields

        /// <summary>
        /// Nullable&lt;Boolean&gt; gives these flags a third state besides true and false. A field
        /// that is never assigned stays null, and reading Value on it throws
        /// InvalidOperationException. Consumers should therefore use HasValue, GetValueOrDefault or
        /// a comparison such as == true, which treats null as false.
        /// </summary>
        private Nullable<Boolean> _hasAccessToManageTeam;
        private Nullable<Boolean> _canChangeTeam;
        private Nullable<Boolean> _showEAuctionWidget;

        /// <summary>
        /// The type argument must be a value type, because Nullable&lt;T&gt; only accepts structs,
        /// so AuctionStateDataContract is an enum or a struct. A null here means no state was set,
        /// which is distinct from that type's default value.
        /// </summary>
        private Nullable<AuctionStateDataContract> _auctionState;
        /// <summary>
        /// This list is held apart from the single _auctionState above. Nothing in this class
        /// checks that the single state appears in the list or keeps the two in step.
        /// </summary>
        private CustomListDataContract<AuctionStateDataContract> _auctionStates;
        /// <summary>
        /// The round number is a nullable Int64, so null, meaning not provided, is distinct from 0.
        /// No range check is made, so negative values pass through unchanged.
        /// </summary>
        private Nullable<Int64> _auctionRoundNumber;
        /// <summary>
        /// The start and expected end dates are stored as given, with no DateTime.Kind
        /// normalization and no check that the start comes before the expected end. A null in
        /// either means the value was not supplied.
        /// </summary>
        private Nullable<DateTime> _auctionStartDate;
        private Nullable<DateTime> _auctionExpectedEndDate;
        /// <summary>
        /// A plain String reference, so it defaults to null when the sender leaves it unset. An
        /// empty string is also stored as is, with nothing here treating null and empty alike.
        /// </summary>
        private String _auctionCurrentRequestUniqueIdentifier;
        

        /// <summary>
        /// The reference-typed fields from here on are never initialized in this class and start as
        /// null. A receiver should null-check each one before use, because an unset member arrives
        /// as null rather than as an empty object.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        private OpportunityDossierDataContract _currentDossier;
        private String _selectedContractNotice;
        private CustomListDataContract<ContractNoticeRefDropDownDataContract> _contractNotices;
        private ContractNoticeRefDataContract _currentContractNotice;
        /// <summary>
        /// Each CustomListDataContract field is a separate list. A null list means nothing was
        /// assigned, which a receiver may need to tell apart from a list that was assigned but
        /// holds no items.
        /// </summary>
        private CustomListDataContract<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> _replyList;
        private CustomListDataContract<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> _negotiationNoticesList;
        private CustomListDataContract<NegotiationReplySearchQueryResultSetDataContract> _negotiationReplyList;
        private ProcedureProfileInstanceDataContract _currentPPI;
        /// <summary>
        /// A list of plain strings. Nothing in this class checks the strings for duplicates,
        /// empties or nulls.
        /// </summary>
        private CustomListDataContract<string> _selectedDocsIds;
        private CustomListDataContract<BudgetSearchQueryResultSetDataContract> _budgetList;
        /// <summary>
        /// The time zone code is a separate string. No property in this class applies it to any of
        /// the DateTime values, so any conversion is left to whoever reads both.
        /// </summary>
        private String _timeZoneCode;
        private ProcedureBiddersRepliesListDataContract _currentBiddersRepliesList;
        /// <summary>
        /// Nullable flag stored apart from _currentBiddersRepliesList. Nothing here derives it from
        /// that object or checks that the two agree.
        /// </summary>
        private Nullable<Boolean> _isInBiddersRepliesList;
        /// <summary>
        /// Four fields, here and three lines below, share the element type
        /// GetMessagesByMessageBoxAddressQueryResultSetDataContract. They are independent lists, so
        /// filling one does not fill or filter the others.
        /// </summary>
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _clarifications;
        /// <summary>
        /// The three due dates are independent nullable values. No ordering between them is
        /// enforced, and null means the date was not provided.
        /// </summary>
        private Nullable<DateTime> _repliesDueDate;
        private Nullable<DateTime> _errorsAndOmissionsDueDate;
        private Nullable<DateTime> _objectionsDueDate;
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _announcements;
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _errorsAndOmissions;
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _objections;
        /// <summary>
        /// Award contract rows are kept as their own typed list. This class does not relate them to
        /// _salesContractList or to any other field.
        /// </summary>
        private CustomListDataContract<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract> _awardContracts;
        private CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> _tasksList;
        private CustomListDataContract<SalesContractByOpportunityDossierQueryResultSetDataContract> _salesContractList;
        /// <summary>
        /// Task states travel as their own list, separate from _tasksList. Nothing here links a
        /// task row to an entry in this list.
        /// </summary>
        private CustomListDataContract<UserTaskStateDataContract> _taskStates;
        private CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> _receipts;

        /// <summary>
        /// These availability flags are nullable like the flags above. A consumer that tests them
        /// with == true treats an unset flag as unavailable, while reading Value on an unset flag
        /// throws.
        /// </summary>
        private Nullable<Boolean> _isRedirectToCreateObjectionsActionAvailable;
        private Nullable<Boolean> _isCreateClarificationAvailable;
        private Nullable<Boolean> _isCreateErrorsAndOmissionsAvailable;
        private Nullable<Boolean> _isCopyProposalActionAvailable;

        private String _taskApprovalModelKey;

        /// <summary>
        /// The message box identifiers are nullable Int64 values, so null is distinct from 0. No
        /// property ties an identifier to its matching message list, so a box id can be set while
        /// its list is null, or the other way round.
        /// </summary>
        private Nullable<Int64> _opportunityDossierMsgBoxId;
        private Nullable<Int64> _clarificationsMsgBoxId;
        private Nullable<Int64> _errorsAndOmissionsMsgBoxId;
        private Nullable<Int64> _objectionsMsgBoxId;
        private Nullable<Int64> _announcementsMsgBoxId;
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessages;


        /// <summary>
        /// Two more nullable Int64 values. Null means no identifier was supplied, and this class
        /// never assigns either value itself.
        /// </summary>
        private Nullable<Int64> _newProcTeamId;
        private Nullable<Int64> _newUsersGroupId;

        private Nullable<Boolean> _hasAccessToContractNotice;
        /// <summary>
        /// A single result object, separate from _currentContractNotice and
        /// _selectedContractNotice. Nothing here keeps these three contract notice fields in
        /// agreement.
        /// </summary>
        private GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract _contractNotice;

        private CustomListDataContract<DocumentGroupDetailSearch4WidgetQueryResultSetDataContract> _opportunityDocuments;
        /// <summary>
        /// The widget index is a nullable Int32 with no range check against _opportunityDocuments.
        /// A value outside the list bounds, or a negative one, is stored and sent as given.
        /// </summary>
        private Nullable<Int32> _opportunityDocumentWidgetIndex;
        private StepMetaDataRegionDataContract _opportunityDocumentsRegionMetaData;


        /// <summary>
        /// Another nullable flag. Like the others it carries no default beyond null, so the sender
        /// has to set it explicitly for a receiver to see true or false.
        /// </summary>
        private Nullable<Boolean> _checkTimestampBalance;
        private String _market;
        private Nullable<Boolean> _isDeliveryPanelAvailable;
        private Nullable<Boolean> _isCreateReplyActionAvailable;
        private Nullable<Boolean> _contractNoticeClosedForReplies;
        /// <summary>
        /// Two separate lists with the same element type BusinessEventDataContract. Assigning one
        /// does not copy into or change the other.
        /// </summary>
        private CustomListDataContract<BusinessEventDataContract> _events;
        private CustomListDataContract<BusinessEventDataContract> _eventsGrid;

        private WallDetailsDataContract _currentDetails;
        private CustomListDataContract<WallFiltersDataContract> _wallFilters;
        /// <summary>
        /// Nullable&lt;T&gt; requires a struct, so WallFiltersDataContract is a value type here.
        /// Null means no filter was chosen, which differs from that type's default value.
        /// </summary>
        private Nullable<WallFiltersDataContract> _selectedFilter;

        private CustomListDataContract<ProcedureTeamDataContract> _avaiableTeams;
        private Nullable<Boolean> _showTeamAlert;
        private Nullable<Boolean> _usingTeams;

        /// <summary>
        /// The user, company and code lists are separate collections. Nothing in this class checks
        /// that the codes match the users or companies listed.
        /// </summary>
        private CustomListDataContract<UserRefDataContract> _users;
        private CustomListDataContract<CompanyRefDataContract> _companies;
        private CustomListDataContract<String> _companyUserCodes;
        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;
        /// <summary>
        /// The flag for automatic team creation is nullable like the other flags. This class only
        /// carries it and takes no action when it is true.
        /// </summary>
        private Nullable<Boolean> _createTeamAutomatically;
        private CompanyRefDropDownDataContract _originatorCompany;
        private CustomListDataContract<CompanyRefDataContract> _availableCompanies;
        private CustomListDataContract<CompanyRefDataContract> _filteredCompanies;

        /// <summary>
        /// Unlike most flags here, this field and the ones declared as plain Boolean below cannot
        /// be null. When the sender never assigns them they default to false, so a receiver cannot
        /// tell an unset flag from a real false.
        /// </summary>
        private Boolean _hasOtherReplyManagingAuthorities;
        /// <summary>
        /// These two negotiation flags go back to Nullable&lt;Boolean&gt;, so they keep the third,
        /// unset state that the plain Boolean flags beside them lack.
        /// </summary>
        private Nullable<Boolean> _hasNegotiationNotice;
        private Nullable<Boolean> _hasNegotiationAuction;
        private Boolean _canConfirmInterest;
        private Boolean _canUnConfirmInterest;
        private String _leadTitle;

        /// <summary>
        /// Two process code strings, one for each side. Both default to null and are never
        /// validated here.
        /// </summary>
        private String _processCodeBuyer;
        private String _processCodeSupplier;

        /// <summary>
        /// Five filter identifier strings follow. Each one is independent and no property applies
        /// any of them to a message list, so setting a filter value here does not change the
        /// contents of any list in the message.
        /// </summary>
        private String _filterMessagesUniqueIdentifier;
        private String _filterClarificationsUniqueIdentifier;
        private String _filterAnnouncementsUniqueIdentifier;
        private String _filterErrorsAndOmissionsUniqueIdentifier;
        private String _filterObjectionsUniqueIdentifier;

        /// <summary>
        /// A nullable flag that is not derived from _replyList or from any other list in this
        /// class.
        /// </summary>
        private Nullable<Boolean> _hasSubmittedReplies;

        private String _biddersFilterContractNoticeUniqueIdentifier;

        /// <summary>
        /// Three related nullable flags. This class does not combine them, for example by clearing
        /// _allowReplies when _limitRepliesToSmallCompanies is true and _isSmallCompany is false;
        /// each one is sent as set.
        /// </summary>
        private Nullable<Boolean> _limitRepliesToSmallCompanies;
        private Nullable<Boolean> _isSmallCompany;
        private Nullable<Boolean> _allowReplies;
        /// <summary>
        /// A plain Boolean, so it defaults to false and is never null, unlike the nullable
        /// _allowReplies just above.
        /// </summary>
        private Boolean _isRegisterToReplyAvailable;
        /// <summary>
        /// The interest deadline is a nullable DateTime stored as given, with no comparison against
        /// _repliesDueDate or any other date.
        /// </summary>
        private Nullable<DateTime> _deadlineToShowInterest;

        #endregion

       #region properties
       /// <summary>
       /// Every property in this region follows this shape: the getter returns the backing field
       /// and the setter stores the value. There is no validation, no change notification and no
       /// side effect on other members, and each one is marked as a separate message body part.
       /// </summary>
       [MessageBodyMember]
       public Nullable<Boolean> HasAccessToManageTeam
       {
			get { return this._hasAccessToManageTeam; }
            set { this._hasAccessToManageTeam = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> CanChangeTeam
       {
			get { return this._canChangeTeam; }
            set { this._canChangeTeam = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> ShowEAuctionWidget
       {
			get { return this._showEAuctionWidget; }
            set { this._showEAuctionWidget = value; }
        }
       /// <summary>
       /// Exposes the nullable value-type auction state. Assigning null clears it, while assigning
       /// a value stores a copy because the underlying type is a struct.
       /// </summary>
       [MessageBodyMember]
       public Nullable<AuctionStateDataContract> AuctionState
       {
			get { return this._auctionState; }
            set { this._auctionState = value; }
        }
       /// <summary>
       /// Returns the list held in the field itself, so a caller that adds to the returned list
       /// changes what this message will send.
       /// </summary>
       [MessageBodyMember]
       public CustomListDataContract<AuctionStateDataContract> AuctionStates
       {
			get { return this._auctionStates; }
            set { this._auctionStates = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> AuctionRoundNumber
       {
			get { return this._auctionRoundNumber; }
            set { this._auctionRoundNumber = value; }
        }
       [MessageBodyMember]
       public Nullable<DateTime> AuctionStartDate
       {
			get { return this._auctionStartDate; }
            set { this._auctionStartDate = value; }
        }
       [MessageBodyMember]
       public Nullable<DateTime> AuctionExpectedEndDate
       {
			get { return this._auctionExpectedEndDate; }
            set { this._auctionExpectedEndDate = value; }
        }
       [MessageBodyMember]
       public String AuctionCurrentRequestUniqueIdentifier
       {
			get { return this._auctionCurrentRequestUniqueIdentifier; }
            set { this._auctionCurrentRequestUniqueIdentifier = value; }
        }
       [MessageBodyMember]
       public StepMetaDataDataContract CurrentStep
       {
			get { return this._currentStep; }
            set { this._currentStep = value; }
        }
       [MessageBodyMember]
       public OpportunityDossierDataContract CurrentDossier
       {
			get { return this._currentDossier; }
            set { this._currentDossier = value; }
        }
       [MessageBodyMember]
       public String SelectedContractNotice
       {
			get { return this._selectedContractNotice; }
            set { this._selectedContractNotice = value; }
        }
       /// <summary>
       /// Exposes the drop-down list of contract notices. The setter does not check whether
       /// SelectedContractNotice still matches an entry after the list is replaced.
       /// </summary>
       [MessageBodyMember]
       public CustomListDataContract<ContractNoticeRefDropDownDataContract> ContractNotices
       {
			get { return this._contractNotices; }
            set { this._contractNotices = value; }
        }
       [MessageBodyMember]
       public ContractNoticeRefDataContract CurrentContractNotice
       {
			get { return this._currentContractNotice; }
            set { this._currentContractNotice = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> ReplyList
       {
			get { return this._replyList; }
            set { this._replyList = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> NegotiationNoticesList
       {
			get { return this._negotiationNoticesList; }
            set { this._negotiationNoticesList = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<NegotiationReplySearchQueryResultSetDataContract> NegotiationReplyList
       {
			get { return this._negotiationReplyList; }
            set { this._negotiationReplyList = value; }
        }
       [MessageBodyMember]
       public ProcedureProfileInstanceDataContract CurrentPPI
       {
			get { return this._currentPPI; }
            set { this._currentPPI = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<string> SelectedDocsIds
       {
			get { return this._selectedDocsIds; }
            set { this._selectedDocsIds = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<BudgetSearchQueryResultSetDataContract> BudgetList
       {
			get { return this._budgetList; }
            set { this._budgetList = value; }
        }
       [MessageBodyMember]
       public String TimeZoneCode
       {
			get { return this._timeZoneCode; }
            set { this._timeZoneCode = value; }
        }
       [MessageBodyMember]
       public ProcedureBiddersRepliesListDataContract CurrentBiddersRepliesList
       {
			get { return this._currentBiddersRepliesList; }
            set { this._currentBiddersRepliesList = value; }
        }
       /// <summary>
       /// A nullable flag on the wire. A receiver must handle null as well as true and false.
       /// </summary>
       [MessageBodyMember]
       public Nullable<Boolean> IsInBiddersRepliesList
       {
			get { return this._isInBiddersRepliesList; }
            set { this._isInBiddersRepliesList = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications
       {
			get { return this._clarifications; }
            set { this._clarifications = value; }
        }
       [MessageBodyMember]
       public Nullable<DateTime> RepliesDueDate
       {
			get { return this._repliesDueDate; }
            set { this._repliesDueDate = value; }
        }
       [MessageBodyMember]
       public Nullable<DateTime> ErrorsAndOmissionsDueDate
       {
			get { return this._errorsAndOmissionsDueDate; }
            set { this._errorsAndOmissionsDueDate = value; }
        }
       [MessageBodyMember]
       public Nullable<DateTime> ObjectionsDueDate
       {
			get { return this._objectionsDueDate; }
            set { this._objectionsDueDate = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Announcements
       {
			get { return this._announcements; }
            set { this._announcements = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions
       {
			get { return this._errorsAndOmissions; }
            set { this._errorsAndOmissions = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Objections
       {
			get { return this._objections; }
            set { this._objections = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract> AwardContracts
       {
			get { return this._awardContracts; }
            set { this._awardContracts = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList
       {
			get { return this._tasksList; }
            set { this._tasksList = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<SalesContractByOpportunityDossierQueryResultSetDataContract> SalesContractList
       {
			get { return this._salesContractList; }
            set { this._salesContractList = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<UserTaskStateDataContract> TaskStates
       {
			get { return this._taskStates; }
            set { this._taskStates = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<SupplierReceiptSearchQueryResultSetDataContract> Receipts
       {
			get { return this._receipts; }
            set { this._receipts = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsRedirectToCreateObjectionsActionAvailable
       {
			get { return this._isRedirectToCreateObjectionsActionAvailable; }
            set { this._isRedirectToCreateObjectionsActionAvailable = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsCreateClarificationAvailable
       {
			get { return this._isCreateClarificationAvailable; }
            set { this._isCreateClarificationAvailable = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsCreateErrorsAndOmissionsAvailable
       {
			get { return this._isCreateErrorsAndOmissionsAvailable; }
            set { this._isCreateErrorsAndOmissionsAvailable = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsCopyProposalActionAvailable
       {
			get { return this._isCopyProposalActionAvailable; }
            set { this._isCopyProposalActionAvailable = value; }
        }
       [MessageBodyMember]
       public String TaskApprovalModelKey
       {
			get { return this._taskApprovalModelKey; }
            set { this._taskApprovalModelKey = value; }
        }
       /// <summary>
       /// The message box identifiers are exposed one by one. Setting an identifier here does not
       /// load, clear or check the matching message list property.
       /// </summary>
       [MessageBodyMember]
       public Nullable<Int64> OpportunityDossierMsgBoxId
       {
			get { return this._opportunityDossierMsgBoxId; }
            set { this._opportunityDossierMsgBoxId = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> ClarificationsMsgBoxId
       {
			get { return this._clarificationsMsgBoxId; }
            set { this._clarificationsMsgBoxId = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> ErrorsAndOmissionsMsgBoxId
       {
			get { return this._errorsAndOmissionsMsgBoxId; }
            set { this._errorsAndOmissionsMsgBoxId = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> ObjectionsMsgBoxId
       {
			get { return this._objectionsMsgBoxId; }
            set { this._objectionsMsgBoxId = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> AnnouncementsMsgBoxId
       {
			get { return this._announcementsMsgBoxId; }
            set { this._announcementsMsgBoxId = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessages
       {
			get { return this._generalMessages; }
            set { this._generalMessages = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> NewProcTeamId
       {
			get { return this._newProcTeamId; }
            set { this._newProcTeamId = value; }
        }
       [MessageBodyMember]
       public Nullable<Int64> NewUsersGroupId
       {
			get { return this._newUsersGroupId; }
            set { this._newUsersGroupId = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> HasAccessToContractNotice
       {
			get { return this._hasAccessToContractNotice; }
            set { this._hasAccessToContractNotice = value; }
        }
       [MessageBodyMember]
       public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract ContractNotice
       {
			get { return this._contractNotice; }
            set { this._contractNotice = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<DocumentGroupDetailSearch4WidgetQueryResultSetDataContract> OpportunityDocuments
       {
			get { return this._opportunityDocuments; }
            set { this._opportunityDocuments = value; }
        }
       /// <summary>
       /// The index is passed through as given. Any bounds check against OpportunityDocuments is
       /// left to the code that reads it.
       /// </summary>
       [MessageBodyMember]
       public Nullable<Int32> OpportunityDocumentWidgetIndex
       {
			get { return this._opportunityDocumentWidgetIndex; }
            set { this._opportunityDocumentWidgetIndex = value; }
        }
       [MessageBodyMember]
       public StepMetaDataRegionDataContract OpportunityDocumentsRegionMetaData
       {
			get { return this._opportunityDocumentsRegionMetaData; }
            set { this._opportunityDocumentsRegionMetaData = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> CheckTimestampBalance
       {
			get { return this._checkTimestampBalance; }
            set { this._checkTimestampBalance = value; }
        }
       [MessageBodyMember]
       public String Market
       {
			get { return this._market; }
            set { this._market = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsDeliveryPanelAvailable
       {
			get { return this._isDeliveryPanelAvailable; }
            set { this._isDeliveryPanelAvailable = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> IsCreateReplyActionAvailable
       {
			get { return this._isCreateReplyActionAvailable; }
            set { this._isCreateReplyActionAvailable = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> ContractNoticeClosedForReplies
       {
			get { return this._contractNoticeClosedForReplies; }
            set { this._contractNoticeClosedForReplies = value; }
        }
        /// <summary>
        /// Events and EventsGrid are separate body parts. Updating one list does not refresh the
        /// other, so a sender that needs both in agreement must assign both.
        /// </summary>
        [MessageBodyMember]
	    public CustomListDataContract<BusinessEventDataContract> Events
	    {
			get { return this._events; }
            set { this._events = value; }
       }
        [MessageBodyMember]
	    public CustomListDataContract<BusinessEventDataContract> EventsGrid
	    {
			get { return this._eventsGrid; }
            set { this._eventsGrid = value; }
       }
       [MessageBodyMember]
       public WallDetailsDataContract CurrentDetails
       {
			get { return this._currentDetails; }
            set { this._currentDetails = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<WallFiltersDataContract> WallFilters
       {
			get { return this._wallFilters; }
            set { this._wallFilters = value; }
        }
       /// <summary>
       /// The setter takes a Nullable&lt;WallFiltersDataContract&gt;. Assigning null means no
       /// filter is selected, and the value is not checked against WallFilters.
       /// </summary>
       [MessageBodyMember]
       public Nullable<WallFiltersDataContract> SelectedFilter
       {
			get { return this._selectedFilter; }
            set { this._selectedFilter = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<ProcedureTeamDataContract> AvaiableTeams
       {
			get { return this._avaiableTeams; }
            set { this._avaiableTeams = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> ShowTeamAlert
       {
			get { return this._showTeamAlert; }
            set { this._showTeamAlert = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> UsingTeams
       {
			get { return this._usingTeams; }
            set { this._usingTeams = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<UserRefDataContract> Users
       {
			get { return this._users; }
            set { this._users = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<CompanyRefDataContract> Companies
       {
			get { return this._companies; }
            set { this._companies = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<String> CompanyUserCodes
       {
			get { return this._companyUserCodes; }
            set { this._companyUserCodes = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
       {
			get { return this._bUs; }
            set { this._bUs = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups
       {
			get { return this._avaiableUsersGroups; }
            set { this._avaiableUsersGroups = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> CreateTeamAutomatically
       {
			get { return this._createTeamAutomatically; }
            set { this._createTeamAutomatically = value; }
        }
       [MessageBodyMember]
       public CompanyRefDropDownDataContract OriginatorCompany
       {
			get { return this._originatorCompany; }
            set { this._originatorCompany = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<CompanyRefDataContract> AvailableCompanies
       {
			get { return this._availableCompanies; }
            set { this._availableCompanies = value; }
        }
       [MessageBodyMember]
       public CustomListDataContract<CompanyRefDataContract> FilteredCompanies
       {
			get { return this._filteredCompanies; }
            set { this._filteredCompanies = value; }
        }
       /// <summary>
       /// This property and the other plain Boolean ones always put a value in the message body,
       /// false by default, whereas a nullable property can arrive as null.
       /// </summary>
       [MessageBodyMember]
       public Boolean HasOtherReplyManagingAuthorities
       {
			get { return this._hasOtherReplyManagingAuthorities; }
            set { this._hasOtherReplyManagingAuthorities = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> HasNegotiationNotice
       {
			get { return this._hasNegotiationNotice; }
            set { this._hasNegotiationNotice = value; }
        }
       [MessageBodyMember]
       public Nullable<Boolean> HasNegotiationAuction
       {
			get { return this._hasNegotiationAuction; }
            set { this._hasNegotiationAuction = value; }
        }
       /// <summary>
       /// CanConfirmInterest and CanUnConfirmInterest are independent. This class does not stop
       /// both from being true or both from being false at once.
       /// </summary>
       [MessageBodyMember]
       public Boolean CanConfirmInterest
       {
			get { return this._canConfirmInterest; }
            set { this._canConfirmInterest = value; }
        }
       [MessageBodyMember]
       public Boolean CanUnConfirmInterest
       {
			get { return this._canUnConfirmInterest; }
            set { this._canUnConfirmInterest = value; }
        }
       [MessageBodyMember]
       public String LeadTitle
       {
			get { return this._leadTitle; }
            set { this._leadTitle = value; }
        }
        [MessageBodyMember]
        public String ProcessCodeBuyer
        {
            get { return this._processCodeBuyer; }
            set { this._processCodeBuyer = value; }
        }
        [MessageBodyMember]
        public String ProcessCodeSupplier
        {
            get { return this._processCodeSupplier; }
            set { this._processCodeSupplier = value; }
        }
        [MessageBodyMember]
        public String FilterMessagesUniqueIdentifier
        {
            get { return this._filterMessagesUniqueIdentifier; }
            set { this._filterMessagesUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public String FilterClarificationsUniqueIdentifier
        {
            get { return this._filterClarificationsUniqueIdentifier; }
            set { this._filterClarificationsUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public String FilterAnnouncementsUniqueIdentifier
        {
            get { return this._filterAnnouncementsUniqueIdentifier; }
            set { this._filterAnnouncementsUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public String FilterErrorsAndOmissionsUniqueIdentifier
        {
            get { return this._filterErrorsAndOmissionsUniqueIdentifier; }
            set { this._filterErrorsAndOmissionsUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public String FilterObjectionsUniqueIdentifier
        {
            get { return this._filterObjectionsUniqueIdentifier; }
            set { this._filterObjectionsUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public Nullable<bool> HasSubmittedReplies
        {
            get { return this._hasSubmittedReplies; }
            set { this._hasSubmittedReplies = value; }
        }
        [MessageBodyMember]
        public String BiddersFilterContractNoticeUniqueIdentifier
        {
            get { return this._biddersFilterContractNoticeUniqueIdentifier; }
            set { this._biddersFilterContractNoticeUniqueIdentifier = value; }
        }
        [MessageBodyMember]
        public Nullable<Boolean> LimitRepliesToSmallCompanies
        {
            get { return this._limitRepliesToSmallCompanies; }
            set { this._limitRepliesToSmallCompanies = value; }
        }
        [MessageBodyMember]
        public Nullable<Boolean> IsSmallCompany
        {
            get { return this._isSmallCompany; }
            set { this._isSmallCompany = value; }
        }
        [MessageBodyMember]
        public Nullable<Boolean> AllowReplies
        {
            get { return this._allowReplies; }
            set { this._allowReplies = value; }
        }
        /// <summary>
        /// Reads and writes the field without the this prefix, which behaves the same as the other
        /// accessors. The flag defaults to false when never set.
        /// </summary>
        [MessageBodyMember]
        public Boolean IsRegisterToReplyAvailable
        {
            get { return _isRegisterToReplyAvailable; }
            set { _isRegisterToReplyAvailable = value; }
        }
        /// <summary>
        /// The last body part. The deadline is carried as a nullable DateTime, with no Kind
        /// normalization or time zone applied in this class.
        /// </summary>
        [MessageBodyMember]
        public Nullable<DateTime> DeadlineToShowInterest
        {
            get { return this._deadlineToShowInterest; }
            set { this._deadlineToShowInterest = value; }
        }
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// NonSerialized tells serializers that honor this attribute to skip the field. The field
        /// carries no MessageBodyMember attribute either, so it is not one of the message body
        /// parts.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The IExtensibleDataObject contract lets DataContractSerializer put data members it does
        /// not recognize into this object when the type is read as a data contract, and write them
        /// back out when it is serialized again, so they survive a round trip. Replacing or nulling
        /// the value discards whatever was kept.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

        #endregion
    }
}
