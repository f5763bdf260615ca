namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// InitOpportunityWorkAreaModelResponseMessageGenerated is generated with the area of support of the specific class which will override its attributes  
    /// This is the message that is used for responding from the  service
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitOpportunityWorkAreaModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// The current step user is.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// The current contract notice.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;
        
        /// <summary>
        /// The request cancelation company name.
        /// </summary>
        private string _requestCancelationCompanyName;
        
        /// <summary>
        /// The request cancelation date.
        /// </summary>
        private System.Nullable<System.DateTime> _requestCancelationDate;
        
        /// <summary>
        /// The contract notice closed for replies.
        /// </summary>
        private System.Nullable<bool> _contractNoticeClosedForReplies;
        
        /// <summary>
        /// The request reference.
        /// </summary>
        private string _requestReference;
        
        /// <summary>
        /// The current dossier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentDossier;
        
        /// <summary>
        /// The buyer dossier unique identifier.
        /// </summary>
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// The selected contract notice.
        /// </summary>
        private string _selectedContractNotice;
        
        /// <summary>
        /// The allow create reply.
        /// </summary>
        private System.Nullable<bool> _allowCreateReply;
        
        /// <summary>
        /// The current ppi.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract _currentPPI;
        
        /// <summary>
        /// The time zone code.
        /// </summary>
        private string _timeZoneCode;
        
        /// <summary>
        /// The contract notices full.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract> _contractNoticesFull;

        /// <summary>
        /// Available contract notices for selection. Group notice actually.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDropDownDataContract> _contractNotices;
        
        /// <summary>
        /// The current contract notice by unique identifier.
        /// </summary>
        private string _currentContractNoticeByUniqueIdentifier;
        
        /// <summary>
        /// The is starred.
        /// </summary>
        private System.Nullable<bool> _isStarred;
        
        /// <summary>
        /// The number of phases.
        /// </summary>
        private System.Nullable<int> _numberOfPhases;
        
        /// <summary>
        /// The opportunity dossier state.
        /// </summary>
        private string _opportunityDossierState;
        
        /// <summary>
        /// The can un confirm interest.
        /// </summary>
        private bool _canUnConfirmInterest;
        
        /// <summary>
        /// The can confirm interest.
        /// </summary>
        private bool _canConfirmInterest;
        
        /// <summary>
        /// The has submitted replies.
        /// </summary>
        private System.Nullable<bool> _hasSubmittedReplies;
        
        /// <summary>
        /// The number of contract notices.
        /// </summary>
        private System.Nullable<int> _numberOfContractNotices;
        
        /// <summary>
        /// The type of opportunity.
        /// </summary>
        private string _typeOfOpportunity;
        
        /// <summary>
        /// The check timestamp balance.
        /// </summary>
        private System.Nullable<bool> _checkTimestampBalance;
        
        /// <summary>
        /// The market.
        /// </summary>
        private string _market;
        
        /// <summary>
        /// The reply list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> _replyList;
        
        /// <summary>
        /// The replies due date.
        /// </summary>
        private System.Nullable<System.DateTime> _repliesDueDate;
        
        /// <summary>
        /// The request publish date.
        /// </summary>
        private System.Nullable<System.DateTime> _requestPublishingDate;
        
        /// <summary>
        /// The opening date.
        /// </summary>
        private System.Nullable<System.DateTime> _openingDate;
        
        /// <summary>
        /// The deadline to show interest.
        /// </summary>
        private System.Nullable<System.DateTime> _deadlineToShowInterest;
        
        /// <summary>
        /// The has negotiation notice.
        /// </summary>
        private System.Nullable<bool> _hasNegotiationNotice;
        
        /// <summary>
        /// The has negotiation auction.
        /// </summary>
        private System.Nullable<bool> _hasNegotiationAuction;
        
        /// <summary>
        /// The is create clarification available.
        /// </summary>
        private System.Nullable<bool> _isCreateClarificationAvailable;
        
        /// <summary>
        /// The is create errors and omissions available.
        /// </summary>
        private System.Nullable<bool> _isCreateErrorsAndOmissionsAvailable;
        
        /// <summary>
        /// The has access to contract notice.
        /// </summary>
        private System.Nullable<bool> _hasAccessToContractNotice;
        
        /// <summary>
        /// The clarifications due date.
        /// </summary>
        private System.Nullable<System.DateTime> _clarificationsDueDate;
        
        /// <summary>
        /// The errors and omissions due date.
        /// </summary>
        private System.Nullable<System.DateTime> _errorsAndOmissionsDueDate;
        
        /// <summary>
        /// The objections due date.
        /// </summary>
        private System.Nullable<System.DateTime> _objectionsDueDate;
        
        /// <summary>
        /// The has access to manage team.
        /// </summary>
        private System.Nullable<bool> _hasAccessToManageTeam;
        
        /// <summary>
        /// The can change team.
        /// </summary>
        private System.Nullable<bool> _canChangeTeam;
        
        /// <summary>
        /// The is delivery panel available.
        /// </summary>
        private System.Nullable<bool> _isDeliveryPanelAvailable;
        
        /// <summary>
        /// The is create reply action available.
        /// </summary>
        private System.Nullable<bool> _isCreateReplyActionAvailable;
        
        /// <summary>
        /// The originator company.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract _originatorCompany;
        
        /// <summary>
        /// The available companies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _availableCompanies;
        
        /// <summary>
        /// The filtered companies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _filteredCompanies;
        
        /// <summary>
        /// The has other reply managing authorities.
        /// </summary>
        private bool _hasOtherReplyManagingAuthorities;
        
        /// <summary>
        /// The buyer company name.
        /// </summary>
        private string _buyerCompanyName;
        
        /// <summary>
        /// The buyer company logo.
        /// </summary>
        private System.Nullable<bool> _buyerCompanyLogo;
        
        /// <summary>
        /// The buyer company code.
        /// </summary>
        private string _buyerCompanyCode;
        
        /// <summary>
        /// The business operation name.
        /// </summary>
        private string _businessOperationName;
        
        /// <summary>
        /// The operation address.
        /// </summary>
        private string _operationAddress;
        
        /// <summary>
        /// The operation country code.
        /// </summary>
        private string _operationCountryCode;
        
        /// <summary>
        /// The main category.
        /// </summary>
        private string _mainCategory;
        
        /// <summary>
        /// The task approval model key.
        /// </summary>
        private string _taskApprovalModelKey;
        
        /// <summary>
        /// The current timelineData
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineDataContract _currentHorizontalTimeline;
        
        /// <summary>
        /// The is full timeline available.
        /// </summary>
        private System.Nullable<bool> _isFullTimelineAvailable;
        
        /// <summary>
        /// The currently selected amendment unique identifier
        /// </summary>
        private string _selectedAmendmentUniqueIdentifier;
        
        /// <summary>
        /// The currently selected amendment date
        /// </summary>
        private System.Nullable<System.DateTime> _selectedAmendmentDate;
        
        /// <summary>
        /// The is countdown available.
        /// </summary>
        private System.Nullable<bool> _isCountdownAvailable;
        
        /// <summary>
        /// The no access to opportunity dossier.
        /// </summary>
        private System.Nullable<bool> _noAccessToOpportunityDossier;
        
        /// <summary>
        /// The certificate required.
        /// </summary>
        private System.Nullable<bool> _certificateRequired;
        
        /// <summary>
        /// The task states.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract> _taskStates;
        
        /// <summary>
        /// The show team alert.
        /// </summary>
        private System.Nullable<bool> _showTeamAlert;
        
        /// <summary>
        /// The using teams.
        /// </summary>
        private System.Nullable<bool> _usingTeams;
        
        /// <summary>
        /// The Avaiable Teams.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> _avaiableTeams;
        
        /// <summary>
        /// The users.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _users;
        
        /// <summary>
        /// The companies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _companies;
        
        /// <summary>
        /// List of company user codes
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _companyUserCodes;
        
        /// <summary>
        /// The b us.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        
        /// <summary>
        /// The Avaiable Users Groups.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _avaiableUsersGroups;
        
        /// <summary>
        /// The Current ContextUrl
        /// </summary>
        private string _currentContextUrl;

        /// <summary>
        /// The Current Company Code
        /// </summary>
        private string _currentCompanyCode;

        /// <summary>
        /// The detail box title.
        /// </summary>
        private string _detailBoxTitle;
        
        /// <summary>
        /// The show interested modal title.
        /// </summary>
        private string _showInterestedModalTitle;
        
        /// <summary>
        /// The request ammendment modal title.
        /// </summary>
        private string _requestAmendmentModalTitle;
        
        /// <summary>
        /// The is register to reply available.
        /// </summary>
        private bool _isRegisterToReplyAvailable;
        
        /// <summary>
        /// The interested state label title.
        /// </summary>
        private string _interestedStateLabelTitle;
        
        /// <summary>
        /// The limit replies to small companies.
        /// </summary>
        private bool _limitRepliesToSmallCompanies;
        
        /// <summary>
        /// The is small company.
        /// </summary>
        private bool _isSmallCompany;
        
        /// <summary>
        /// The limit replies to small companies alt text.
        /// </summary>
        private string _limitRepliesToSmallCompaniesAltText;
        
        /// <summary>
        /// The buy access to opportunity.
        /// </summary>
        private System.Nullable<bool> _buyAccessToOpportunity;
        
        /// <summary>
        /// The opportunity available points.
        /// </summary>
        private System.Nullable<int> _opportunityAvailablePoints;
        
        /// <summary>
        /// The opportunity point per use.
        /// </summary>
        private System.Nullable<int> _opportunityPointPerUse;
        
        /// <summary>
        /// The can only read contract notice.
        /// </summary>
        private System.Nullable<bool> _canOnlyReadContractNotice;
        
        /// <summary>
        /// The count down date.
        /// </summary>
        private System.Nullable<System.DateTime> _countDownDate;
        
        /// <summary>
        /// The is e auction invitations widget available.
        /// </summary>
        private System.Nullable<bool> _isEAuctionInvitationsWidgetAvailable;

        /// <summary>
        /// The is public contract notice link area visible.
        /// </summary>
        private System.Nullable<bool> _isPublicContractNoticeLinkAreaVisible;
        
        /// <summary>
        /// The is public contractNotice Link visible.
        /// </summary>
        private System.Nullable<bool> _isPublicContractNoticeLinkVisible;
        
        /// <summary>
        /// ContractNoticeUID
        /// </summary>
        private string _contractNoticeUID;
        
        /// <summary>
        /// The is company or company group approved.
        /// </summary>
        private System.Nullable<bool> _isCompanyOrCompanyGroupApproved;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The current step user is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            // Every getter returns the stored reference as it stands, so a caller that changes the
            // returned contract changes the same object this message will send.
            get {
                return this._currentStep;
            }
            // Setters accept null without a check; a null member is sent as an absent or nil body
            // element, and the client must read it as "not supplied".
            set {
                this._currentStep = value;
            }
        }
        
        /// <summary>
        /// The current contract notice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice {
            get {
                return this._currentContractNotice;
            }
            set {
                this._currentContractNotice = value;
            }
        }
        
        /// <summary>
        /// The request cancelation company name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestCancelationCompanyName {
            get {
                return this._requestCancelationCompanyName;
            }
            set {
                this._requestCancelationCompanyName = value;
            }
        }
        
        /// <summary>
        /// The request cancelation date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RequestCancelationDate {
            // A nullable date lets the service tell "no cancellation requested" apart from a real
            // date; DateTime.MinValue is never used as a marker here.
            get {
                return this._requestCancelationDate;
            }
            set {
                this._requestCancelationDate = value;
            }
        }
        
        /// <summary>
        /// The contract notice closed for replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractNoticeClosedForReplies {
            // This flag is nullable, so null means the service did not work out whether replies
            // are closed, which is not the same as false.
            get {
                return this._contractNoticeClosedForReplies;
            }
            set {
                this._contractNoticeClosedForReplies = value;
            }
        }
        
        /// <summary>
        /// The request reference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }
        
        /// <summary>
        /// The current dossier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
            }
        }
        
        /// <summary>
        /// The buyer dossier unique identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The selected contract notice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedContractNotice {
            get {
                return this._selectedContractNotice;
            }
            set {
                this._selectedContractNotice = value;
            }
        }
        
        /// <summary>
        /// The allow create reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowCreateReply {
            get {
                return this._allowCreateReply;
            }
            set {
                this._allowCreateReply = value;
            }
        }
        
        /// <summary>
        /// The current ppi.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }
        
        /// <summary>
        /// The time zone code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            // The dates in this message carry no offset of their own; this code names the zone
            // they are meant to be shown in, and the service sets it alongside them.
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        /// <summary>
        /// The contract notices full.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDataContract> ContractNoticesFull {
            // This list and ContractNotices below are filled and sent separately, and nothing in
            // this class keeps them the same length or order.
            get {
                return this._contractNoticesFull;
            }
            set {
                this._contractNoticesFull = value;
            }
        }
        
        /// <summary>
        /// Available contract notices for selection. Group notice actually.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDropDownDataContract> ContractNotices {
            // Each entry is a drop-down reference, so it is enough to build the selection list
            // without pulling the full notice contracts.
            get {
                return this._contractNotices;
            }
            set {
                this._contractNotices = value;
            }
        }
        
        /// <summary>
        /// The current contract notice by unique identifier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContractNoticeByUniqueIdentifier {
            get {
                return this._currentContractNoticeByUniqueIdentifier;
            }
            set {
                this._currentContractNoticeByUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The is starred.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsStarred {
            get {
                return this._isStarred;
            }
            set {
                this._isStarred = value;
            }
        }
        
        /// <summary>
        /// The number of phases.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfPhases {
            // NumberOfPhases and NumberOfContractNotices are nullable ints; null means not
            // counted, while zero means counted and none found.
            get {
                return this._numberOfPhases;
            }
            set {
                this._numberOfPhases = value;
            }
        }
        
        /// <summary>
        /// The opportunity dossier state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierState {
            get {
                return this._opportunityDossierState;
            }
            set {
                this._opportunityDossierState = value;
            }
        }
        
        /// <summary>
        /// The can un confirm interest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CanUnConfirmInterest {
            // CanConfirmInterest and CanUnConfirmInterest are plain bools that default to false,
            // so an older sender that leaves them out turns both actions off.
            get {
                return this._canUnConfirmInterest;
            }
            set {
                this._canUnConfirmInterest = value;
            }
        }
        
        /// <summary>
        /// The can confirm interest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CanConfirmInterest {
            get {
                return this._canConfirmInterest;
            }
            set {
                this._canConfirmInterest = value;
            }
        }
        
        /// <summary>
        /// The has submitted replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasSubmittedReplies {
            get {
                return this._hasSubmittedReplies;
            }
            set {
                this._hasSubmittedReplies = value;
            }
        }
        
        /// <summary>
        /// The number of contract notices.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfContractNotices {
            // This count is sent on its own and is not worked out from the ContractNotices list,
            // so the two can disagree if only one is set.
            get {
                return this._numberOfContractNotices;
            }
            set {
                this._numberOfContractNotices = value;
            }
        }
        
        /// <summary>
        /// The type of opportunity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TypeOfOpportunity {
            get {
                return this._typeOfOpportunity;
            }
            set {
                this._typeOfOpportunity = value;
            }
        }
        
        /// <summary>
        /// The check timestamp balance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance {
            get {
                return this._checkTimestampBalance;
            }
            set {
                this._checkTimestampBalance = value;
            }
        }
        
        /// <summary>
        /// The market.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        /// <summary>
        /// The reply list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> ReplyList {
            get {
                return this._replyList;
            }
            set {
                this._replyList = value;
            }
        }
        
        /// <summary>
        /// The replies due date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RepliesDueDate {
            // RepliesDueDate, OpeningDate and the other due dates are separate members with no
            // ordering enforced here, so a client must not assume the opening date comes after the
            // replies due date.
            get {
                return this._repliesDueDate;
            }
            set {
                this._repliesDueDate = value;
            }
        }
        
        /// <summary>
        /// The request publish date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RequestPublishingDate {
            get {
                return this._requestPublishingDate;
            }
            set {
                this._requestPublishingDate = value;
            }
        }
        
        /// <summary>
        /// The opening date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> OpeningDate {
            get {
                return this._openingDate;
            }
            set {
                this._openingDate = value;
            }
        }
        
        /// <summary>
        /// The deadline to show interest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> DeadlineToShowInterest {
            get {
                return this._deadlineToShowInterest;
            }
            set {
                this._deadlineToShowInterest = value;
            }
        }
        
        /// <summary>
        /// The has negotiation notice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasNegotiationNotice {
            get {
                return this._hasNegotiationNotice;
            }
            set {
                this._hasNegotiationNotice = value;
            }
        }
        
        /// <summary>
        /// The has negotiation auction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasNegotiationAuction {
            get {
                return this._hasNegotiationAuction;
            }
            set {
                this._hasNegotiationAuction = value;
            }
        }
        
        /// <summary>
        /// The is create clarification available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateClarificationAvailable {
            get {
                return this._isCreateClarificationAvailable;
            }
            set {
                this._isCreateClarificationAvailable = value;
            }
        }
        
        /// <summary>
        /// The is create errors and omissions available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateErrorsAndOmissionsAvailable {
            get {
                return this._isCreateErrorsAndOmissionsAvailable;
            }
            set {
                this._isCreateErrorsAndOmissionsAvailable = value;
            }
        }
        
        /// <summary>
        /// The has access to contract notice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToContractNotice {
            get {
                return this._hasAccessToContractNotice;
            }
            set {
                this._hasAccessToContractNotice = value;
            }
        }
        
        /// <summary>
        /// The clarifications due date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ClarificationsDueDate {
            get {
                return this._clarificationsDueDate;
            }
            set {
                this._clarificationsDueDate = value;
            }
        }
        
        /// <summary>
        /// The errors and omissions due date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ErrorsAndOmissionsDueDate {
            get {
                return this._errorsAndOmissionsDueDate;
            }
            set {
                this._errorsAndOmissionsDueDate = value;
            }
        }
        
        /// <summary>
        /// The objections due date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ObjectionsDueDate {
            get {
                return this._objectionsDueDate;
            }
            set {
                this._objectionsDueDate = value;
            }
        }
        
        /// <summary>
        /// The has access to manage team.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToManageTeam {
            get {
                return this._hasAccessToManageTeam;
            }
            set {
                this._hasAccessToManageTeam = value;
            }
        }
        
        /// <summary>
        /// The can change team.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanChangeTeam {
            get {
                return this._canChangeTeam;
            }
            set {
                this._canChangeTeam = value;
            }
        }
        
        /// <summary>
        /// The is delivery panel available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsDeliveryPanelAvailable {
            get {
                return this._isDeliveryPanelAvailable;
            }
            set {
                this._isDeliveryPanelAvailable = value;
            }
        }
        
        /// <summary>
        /// The is create reply action available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateReplyActionAvailable {
            get {
                return this._isCreateReplyActionAvailable;
            }
            set {
                this._isCreateReplyActionAvailable = value;
            }
        }
        
        /// <summary>
        /// The originator company.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract OriginatorCompany {
            get {
                return this._originatorCompany;
            }
            set {
                this._originatorCompany = value;
            }
        }
        
        /// <summary>
        /// The available companies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> AvailableCompanies {
            get {
                return this._availableCompanies;
            }
            set {
                this._availableCompanies = value;
            }
        }
        
        /// <summary>
        /// The filtered companies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> FilteredCompanies {
            get {
                return this._filteredCompanies;
            }
            set {
                this._filteredCompanies = value;
            }
        }
        
        /// <summary>
        /// The has other reply managing authorities.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasOtherReplyManagingAuthorities {
            // This is a plain bool, not nullable, so leaving it out of the message reads as false,
            // meaning no other authorities.
            get {
                return this._hasOtherReplyManagingAuthorities;
            }
            set {
                this._hasOtherReplyManagingAuthorities = value;
            }
        }
        
        /// <summary>
        /// The buyer company name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyName {
            get {
                return this._buyerCompanyName;
            }
            set {
                this._buyerCompanyName = value;
            }
        }
        
        /// <summary>
        /// The buyer company logo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerCompanyLogo {
            // This member is a nullable bool and not image data; it only signals whether a logo
            // exists for the buyer company.
            get {
                return this._buyerCompanyLogo;
            }
            set {
                this._buyerCompanyLogo = value;
            }
        }
        
        /// <summary>
        /// The buyer company code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode {
            get {
                return this._buyerCompanyCode;
            }
            set {
                this._buyerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// The business operation name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName {
            get {
                return this._businessOperationName;
            }
            set {
                this._businessOperationName = value;
            }
        }
        
        /// <summary>
        /// The operation address.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationAddress {
            get {
                return this._operationAddress;
            }
            set {
                this._operationAddress = value;
            }
        }
        
        /// <summary>
        /// The operation country code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationCountryCode {
            get {
                return this._operationCountryCode;
            }
            set {
                this._operationCountryCode = value;
            }
        }
        
        /// <summary>
        /// The main category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MainCategory {
            get {
                return this._mainCategory;
            }
            set {
                this._mainCategory = value;
            }
        }
        
        /// <summary>
        /// The task approval model key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            set {
                this._taskApprovalModelKey = value;
            }
        }
        
        /// <summary>
        /// The current timelineData
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineDataContract CurrentHorizontalTimeline {
            get {
                return this._currentHorizontalTimeline;
            }
            set {
                this._currentHorizontalTimeline = value;
            }
        }
        
        /// <summary>
        /// The is full timeline available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsFullTimelineAvailable {
            get {
                return this._isFullTimelineAvailable;
            }
            set {
                this._isFullTimelineAvailable = value;
            }
        }
        
        /// <summary>
        /// The currently selected amendment unique identifier
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedAmendmentUniqueIdentifier {
            get {
                return this._selectedAmendmentUniqueIdentifier;
            }
            set {
                this._selectedAmendmentUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// The currently selected amendment date
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> SelectedAmendmentDate {
            get {
                return this._selectedAmendmentDate;
            }
            set {
                this._selectedAmendmentDate = value;
            }
        }
        
        /// <summary>
        /// The is countdown available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCountdownAvailable {
            get {
                return this._isCountdownAvailable;
            }
            set {
                this._isCountdownAvailable = value;
            }
        }
        
        /// <summary>
        /// The no access to opportunity dossier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NoAccessToOpportunityDossier {
            get {
                return this._noAccessToOpportunityDossier;
            }
            set {
                this._noAccessToOpportunityDossier = value;
            }
        }
        
        /// <summary>
        /// The certificate required.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CertificateRequired {
            get {
                return this._certificateRequired;
            }
            set {
                this._certificateRequired = value;
            }
        }
        
        /// <summary>
        /// The task states.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract> TaskStates {
            get {
                return this._taskStates;
            }
            set {
                this._taskStates = value;
            }
        }
        
        /// <summary>
        /// The show team alert.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowTeamAlert {
            get {
                return this._showTeamAlert;
            }
            set {
                this._showTeamAlert = value;
            }
        }
        
        /// <summary>
        /// The using teams.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UsingTeams {
            get {
                return this._usingTeams;
            }
            set {
                this._usingTeams = value;
            }
        }
        
        /// <summary>
        /// The Avaiable Teams.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> AvaiableTeams {
            // The member name keeps its misspelling on purpose: it is the wire element name, and
            // renaming it would break clients bound to the current contract.
            get {
                return this._avaiableTeams;
            }
            set {
                this._avaiableTeams = value;
            }
        }
        
        /// <summary>
        /// The users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
        
        /// <summary>
        /// The companies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> Companies {
            get {
                return this._companies;
            }
            set {
                this._companies = value;
            }
        }
        
        /// <summary>
        /// List of company user codes
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CompanyUserCodes {
            get {
                return this._companyUserCodes;
            }
            set {
                this._companyUserCodes = value;
            }
        }
        
        /// <summary>
        /// The b us.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs {
            // Each entry is a business unit query result row for a company code, shown as it
            // stands.
            get {
                return this._bUs;
            }
            set {
                this._bUs = value;
            }
        }
        
        /// <summary>
        /// The Avaiable Users Groups.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvaiableUsersGroups {
            get {
                return this._avaiableUsersGroups;
            }
            set {
                this._avaiableUsersGroups = value;
            }
        }

        /// <summary>
        /// The Current ContextUrl
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContextUrl {
            get {
                return this._currentContextUrl;
            }
            set {
                this._currentContextUrl = value;
            }
        }

        /// <summary>
        /// The Current Company Code
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentCompanyCode {
            get {
                return this._currentCompanyCode;
            }
            set {
                this._currentCompanyCode = value;
            }
        }
        
        /// <summary>
        /// The detail box title.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DetailBoxTitle {
            get {
                return this._detailBoxTitle;
            }
            set {
                this._detailBoxTitle = value;
            }
        }
        
        /// <summary>
        /// The show interested modal title.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ShowInterestedModalTitle {
            get {
                return this._showInterestedModalTitle;
            }
            set {
                this._showInterestedModalTitle = value;
            }
        }
        
        /// <summary>
        /// The request ammendment modal title.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestAmendmentModalTitle {
            get {
                return this._requestAmendmentModalTitle;
            }
            set {
                this._requestAmendmentModalTitle = value;
            }
        }
        
        /// <summary>
        /// The is register to reply available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsRegisterToReplyAvailable {
            // IsRegisterToReplyAvailable, LimitRepliesToSmallCompanies and IsSmallCompany are
            // non-nullable and default to false when they are absent from the message.
            get {
                return this._isRegisterToReplyAvailable;
            }
            set {
                this._isRegisterToReplyAvailable = value;
            }
        }
        
        /// <summary>
        /// The interested state label title.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string InterestedStateLabelTitle {
            get {
                return this._interestedStateLabelTitle;
            }
            set {
                this._interestedStateLabelTitle = value;
            }
        }
        
        /// <summary>
        /// The limit replies to small companies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool LimitRepliesToSmallCompanies {
            get {
                return this._limitRepliesToSmallCompanies;
            }
            set {
                this._limitRepliesToSmallCompanies = value;
            }
        }
        
        /// <summary>
        /// The is small company.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsSmallCompany {
            get {
                return this._isSmallCompany;
            }
            set {
                this._isSmallCompany = value;
            }
        }
        
        /// <summary>
        /// The limit replies to small companies alt text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LimitRepliesToSmallCompaniesAltText {
            get {
                return this._limitRepliesToSmallCompaniesAltText;
            }
            set {
                this._limitRepliesToSmallCompaniesAltText = value;
            }
        }
        
        /// <summary>
        /// The buy access to opportunity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyAccessToOpportunity {
            get {
                return this._buyAccessToOpportunity;
            }
            set {
                this._buyAccessToOpportunity = value;
            }
        }
        
        /// <summary>
        /// The opportunity available points.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> OpportunityAvailablePoints {
            // OpportunityAvailablePoints and OpportunityPointPerUse are sent as raw values for the
            // client to compare. For example, 10 available points and 4 per use allow two uses,
            // but no such check is made in this class.
            get {
                return this._opportunityAvailablePoints;
            }
            set {
                this._opportunityAvailablePoints = value;
            }
        }
        
        /// <summary>
        /// The opportunity point per use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> OpportunityPointPerUse {
            get {
                return this._opportunityPointPerUse;
            }
            set {
                this._opportunityPointPerUse = value;
            }
        }
        
        /// <summary>
        /// The can only read contract notice.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanOnlyReadContractNotice {
            get {
                return this._canOnlyReadContractNotice;
            }
            set {
                this._canOnlyReadContractNotice = value;
            }
        }
        
        /// <summary>
        /// The count down date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> CountDownDate {
            // The countdown date is sent apart from IsCountdownAvailable; a client must check that
            // flag before it shows this value.
            get {
                return this._countDownDate;
            }
            set {
                this._countDownDate = value;
            }
        }
        
        /// <summary>
        /// The is e auction invitations widget available.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEAuctionInvitationsWidgetAvailable {
            get {
                return this._isEAuctionInvitationsWidgetAvailable;
            }
            set {
                this._isEAuctionInvitationsWidgetAvailable = value;
            }
        }

        /// <summary>
        /// The is public contract notice link area visible.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPublicContractNoticeLinkAreaVisible {
            get {
                return this._isPublicContractNoticeLinkAreaVisible;
            }
            set {
                this._isPublicContractNoticeLinkAreaVisible = value;
            }
        }
        
        /// <summary>
        /// The is public contractNotice Link visible.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPublicContractNoticeLinkVisible {
            get {
                return this._isPublicContractNoticeLinkVisible;
            }
            set {
                this._isPublicContractNoticeLinkVisible = value;
            }
        }
        
        /// <summary>
        /// ContractNoticeUID
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeUID {
            get {
                return this._contractNoticeUID;
            }
            set {
                this._contractNoticeUID = value;
            }
        }
        
        /// <summary>
        /// The is company or company group approved.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCompanyOrCompanyGroupApproved {
            get {
                return this._isCompanyOrCompanyGroupApproved;
            }
            set {
                this._isCompanyOrCompanyGroupApproved = value;
            }
        }
        
        /// <summary>
        /// This member is the IExtensibleDataObject store for unknown members seen on a round trip,
        /// and it has no role in the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
