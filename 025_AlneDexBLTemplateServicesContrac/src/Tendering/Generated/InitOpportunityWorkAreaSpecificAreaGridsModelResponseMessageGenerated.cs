/*
 * Carries the reply of a WCF operation as a message contract. It holds a flat set of values about
 * an opportunity dossier and its contract notice, along with dates, access and availability flags,
 * company, user and team lists, and display strings, each sent as a message body part. Nothing is
 * computed here, because each property only reads or writes its own private field. The service
 * side fills the values and the client reads them after deserialization. No call order is required
 * and no property depends on another, so an identifier string and the matching object can disagree
 * unless whoever fills them keeps them in step.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// MessageContract with default settings wraps the body in one element named after the message
    /// contract type. No body member sets Order or Name, so WCF writes the parts in alphabetical
    /// order of property name and uses each property name as its element name. Moving properties
    /// around in this class leaves the wire format unchanged. Renaming a property changes its
    /// element and breaks peers built against the old contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitOpportunityWorkAreaSpecificAreaGridsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// No constructor assigns these fields, so a fresh instance holds null in every string and
        /// Nullable field, false in each plain bool field, and the default of its type in the rest.
        /// Those are the values that go out for anything the service leaves unset.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// _pPI backs the PPI string, while _currentPPI further down holds a
        /// ProcedureProfileInstanceDataContract object; no code here derives either one from the
        /// other.
        /// </summary>
        private string _pPI;
        
        private string _prevCtxUrl;
        
        /// <summary>
        /// The contract notice appears both as this object and as the separate strings
        /// _contractNoticeUniqueIdentifier, _currentContractNoticeUniqueIdentifier and
        /// _selectedContractNotice. The class never checks that they refer to the same notice.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;
        
        private string _currentDossierUniqueIdentifier;
        
        private string _currentContractNoticeUniqueIdentifier;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// _currentDossier holds the dossier object, while _opportunityDossierUniqueIdentifier,
        /// _currentDossierUniqueIdentifier and _buyerDossierUniqueIdentifier are plain strings.
        /// Setting any one of them leaves the others as they were.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentDossier;
        
        private string _buyerDossierUniqueIdentifier;
        
        private string _selectedContractNotice;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract _currentPPI;
        
        /// <summary>
        /// _timeZoneCode is only stored; none of the DateTime fields below is converted with it in
        /// this class, so code that reads both must apply any shift into that zone itself.
        /// </summary>
        private string _timeZoneCode;
        
        private string _market;
        
        /// <summary>
        /// Dates are Nullable&lt;DateTime&gt;, so null means no date was supplied and is distinct
        /// from DateTime.MinValue. No ordering between the due dates, opening date and publishing
        /// date is enforced, so any combination is kept as assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _repliesDueDate;
        
        private System.Nullable<System.DateTime> _requestPublishingDate;
        
        private System.Nullable<System.DateTime> _openingDate;
        
        /// <summary>
        /// Flags typed Nullable&lt;bool&gt; have three states: true, false, or null when no value
        /// was set. A reader that tests with == true or GetValueOrDefault() treats null the same as
        /// false, while a test with == false does not.
        /// </summary>
        private System.Nullable<bool> _hasNegotiationNotice;
        
        private System.Nullable<bool> _hasNegotiationAuction;
        
        private System.Nullable<bool> _isCreateClarificationAvailable;
        
        private System.Nullable<bool> _isCreateErrorsAndOmissionsAvailable;
        
        private System.Nullable<bool> _hasAccessToContractNotice;
        
        private System.Nullable<System.DateTime> _clarificationsDueDate;
        
        private System.Nullable<System.DateTime> _errorsAndOmissionsDueDate;
        
        private System.Nullable<System.DateTime> _objectionsDueDate;
        
        private System.Nullable<bool> _hasAccessToManageTeam;
        
        private System.Nullable<bool> _canChangeTeam;
        
        private System.Nullable<bool> _isDeliveryPanelAvailable;
        
        private System.Nullable<bool> _isCreateReplyActionAvailable;
        
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract _originatorCompany;
        
        /// <summary>
        /// _availableCompanies, _filteredCompanies and _companies share the type
        /// CustomListDataContract&lt;CompanyRefDataContract&gt;. No filtering runs in this class,
        /// so FilteredCompanies is not computed from AvailableCompanies and holds whatever the
        /// service assigns.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _availableCompanies;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _filteredCompanies;
        
        /// <summary>
        /// Unlike the Nullable flags, _hasOtherReplyManagingAuthorities is a plain bool, so it
        /// cannot express an unset state. A client receives false both when the service decided
        /// false and when it never assigned the field.
        /// </summary>
        private bool _hasOtherReplyManagingAuthorities;
        
        private string _buyerCompanyName;
        
        /// <summary>
        /// _buyerCompanyLogo is a Nullable&lt;bool&gt;, so it carries a yes, no or unset flag
        /// rather than image data or a location.
        /// </summary>
        private System.Nullable<bool> _buyerCompanyLogo;
        
        private string _buyerCompanyCode;
        
        private string _businessOperationName;
        
        private string _operationAddress;
        
        private string _operationCountryCode;
        
        private string _mainCategory;
        
        private string _taskApprovalModelKey;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.HorizontalTimelineDataContract _currentHorizontalTimeline;
        
        private System.Nullable<bool> _isFullTimelineAvailable;
        
        private string _selectedAmendmentUniqueIdentifier;
        
        private System.Nullable<System.DateTime> _selectedAmendmentDate;
        
        private System.Nullable<bool> _isCountdownAvailable;
        
        /// <summary>
        /// _noAccessToOpportunityDossier is worded as a negative, so true denies access and null
        /// decides nothing. It is not linked to _hasAccessToContractNotice or
        /// _canOnlyReadContractNotice.
        /// </summary>
        private System.Nullable<bool> _noAccessToOpportunityDossier;
        
        private System.Nullable<bool> _certificateRequired;
        
        /// <summary>
        /// List fields such as _taskStates stay null until assigned. A reader must therefore tell a
        /// null list, which was never filled, from an empty one, which was filled with no items.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract> _taskStates;
        
        private System.Nullable<bool> _showTeamAlert;
        
        private System.Nullable<bool> _usingTeams;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> _avaiableTeams;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _users;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _companies;
        
        /// <summary>
        /// _companyUserCodes is a list of plain strings rather than user objects; nothing here
        /// relates its entries to _users or _companies.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _companyUserCodes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _avaiableUsersGroups;
        
        private string _currentContextUrl;
        
        private string _currentCompanyCode;
        
        /// <summary>
        /// The title and label fields are plain strings with no formatting applied here, so a null
        /// set by the service reaches the reader as null.
        /// </summary>
        private string _detailBoxTitle;
        
        private string _showInterestedModalTitle;
        
        private string _requestAmendmentModalTitle;
        
        private bool _isRegisterToReplyAvailable;
        
        private string _interestedStateLabelTitle;
        
        /// <summary>
        /// _limitRepliesToSmallCompanies and _isSmallCompany are separate plain bools that the
        /// class never combines. For example, limit true with small company false is stored exactly
        /// so and leaves _allowCreateReply and _isRegisterToReplyAvailable untouched, so any
        /// blocking rule must be applied by the reader.
        /// </summary>
        private bool _limitRepliesToSmallCompanies;
        
        private bool _isSmallCompany;
        
        private string _limitRepliesToSmallCompaniesAltText;
        
        private System.Nullable<bool> _buyAccessToOpportunity;
        
        /// <summary>
        /// The point counts are Nullable&lt;int&gt; with no range check. A caller comparing them,
        /// such as 3 available points against 5 per use, must first handle null on either side. In
        /// C# both 3 &lt; null and 3 &gt;= null evaluate to false, so an unchecked test can
        /// silently take the wrong branch.
        /// </summary>
        private System.Nullable<int> _opportunityAvailablePoints;
        
        private System.Nullable<int> _opportunityPointPerUse;
        
        private System.Nullable<bool> _canOnlyReadContractNotice;
        
        private System.Nullable<System.DateTime> _countDownDate;
        
        private System.Nullable<bool> _isEAuctionInvitationsWidgetAvailable;
        
        /// <summary>
        /// _encryptUploadedFiles is a plain bool, so when no value is assigned it arrives as false,
        /// the same as an explicit false.
        /// </summary>
        private bool _encryptUploadedFiles;
        
        private System.Nullable<bool> _allowCreateReply;
        
        private System.Nullable<bool> _reportsBySupplier;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based formatter serialization; its contents
        /// are reached only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Each property below is a plain get and set over its own field, with no validation, null
        /// check or change notification. Each one carries MessageBodyMember and so travels as a
        /// separate part of the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueIdentifier {
            get {
                return this._opportunityDossierUniqueIdentifier;
            }
            set {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier {
            get {
                return this._contractNoticeUniqueIdentifier;
            }
            set {
                this._contractNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// PPI keeps the name as declared, which is also its element name, and is set independently
        /// of CurrentPPI.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }

        /// <summary>
        /// PrevCtxUrl and CurrentContextUrl are plain strings with no URI parsing, so relative or
        /// malformed values pass through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PrevCtxUrl {
            get {
                return this._prevCtxUrl;
            }
            set {
                this._prevCtxUrl = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice {
            get {
                return this._currentContractNotice;
            }
            set {
                this._currentContractNotice = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentDossierUniqueIdentifier {
            get {
                return this._currentDossierUniqueIdentifier;
            }
            set {
                this._currentDossierUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContractNoticeUniqueIdentifier {
            get {
                return this._currentContractNoticeUniqueIdentifier;
            }
            set {
                this._currentContractNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// CurrentStep is a StepMetaDataDataContract stored as given; it is not derived from
        /// CurrentPPI or CurrentDossier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedContractNotice {
            get {
                return this._selectedContractNotice;
            }
            set {
                this._selectedContractNotice = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RepliesDueDate {
            get {
                return this._repliesDueDate;
            }
            set {
                this._repliesDueDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RequestPublishingDate {
            get {
                return this._requestPublishingDate;
            }
            set {
                this._requestPublishingDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> OpeningDate {
            get {
                return this._openingDate;
            }
            set {
                this._openingDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasNegotiationNotice {
            get {
                return this._hasNegotiationNotice;
            }
            set {
                this._hasNegotiationNotice = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasNegotiationAuction {
            get {
                return this._hasNegotiationAuction;
            }
            set {
                this._hasNegotiationAuction = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateClarificationAvailable {
            get {
                return this._isCreateClarificationAvailable;
            }
            set {
                this._isCreateClarificationAvailable = value;
            }
        }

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
        /// HasAccessToContractNotice, CanOnlyReadContractNotice and NoAccessToOpportunityDossier
        /// are independent. All three can be true at once, and the reader decides which one wins.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ClarificationsDueDate {
            get {
                return this._clarificationsDueDate;
            }
            set {
                this._clarificationsDueDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ErrorsAndOmissionsDueDate {
            get {
                return this._errorsAndOmissionsDueDate;
            }
            set {
                this._errorsAndOmissionsDueDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> ObjectionsDueDate {
            get {
                return this._objectionsDueDate;
            }
            set {
                this._objectionsDueDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToManageTeam {
            get {
                return this._hasAccessToManageTeam;
            }
            set {
                this._hasAccessToManageTeam = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanChangeTeam {
            get {
                return this._canChangeTeam;
            }
            set {
                this._canChangeTeam = value;
            }
        }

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
        /// IsCreateReplyActionAvailable and AllowCreateReply are separate Nullable&lt;bool&gt;
        /// values. One can be true while the other is null or false, because neither setter touches
        /// the other.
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
        /// OriginatorCompany uses CompanyRefDropDownDataContract, not the CompanyRefDataContract
        /// held in the company lists. Nothing checks that it matches an entry in
        /// AvailableCompanies, FilteredCompanies or Companies.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> AvailableCompanies {
            get {
                return this._availableCompanies;
            }
            set {
                this._availableCompanies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> FilteredCompanies {
            get {
                return this._filteredCompanies;
            }
            set {
                this._filteredCompanies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasOtherReplyManagingAuthorities {
            get {
                return this._hasOtherReplyManagingAuthorities;
            }
            set {
                this._hasOtherReplyManagingAuthorities = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyName {
            get {
                return this._buyerCompanyName;
            }
            set {
                this._buyerCompanyName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerCompanyLogo {
            get {
                return this._buyerCompanyLogo;
            }
            set {
                this._buyerCompanyLogo = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode {
            get {
                return this._buyerCompanyCode;
            }
            set {
                this._buyerCompanyCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName {
            get {
                return this._businessOperationName;
            }
            set {
                this._businessOperationName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationAddress {
            get {
                return this._operationAddress;
            }
            set {
                this._operationAddress = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationCountryCode {
            get {
                return this._operationCountryCode;
            }
            set {
                this._operationCountryCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MainCategory {
            get {
                return this._mainCategory;
            }
            set {
                this._mainCategory = value;
            }
        }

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
        /// CurrentHorizontalTimeline comes from the shared common library. IsFullTimelineAvailable
        /// next to it is a separate flag and neither clears nor fills the timeline.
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
        /// SelectedAmendmentUniqueIdentifier and SelectedAmendmentDate are set independently, so a
        /// date without an identifier, or an identifier without a date, is kept as given.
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
        /// IsCountdownAvailable does not depend on CountDownDate. A true flag with a null date, or
        /// a date with a false flag, is stored without complaint.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NoAccessToOpportunityDossier {
            get {
                return this._noAccessToOpportunityDossier;
            }
            set {
                this._noAccessToOpportunityDossier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CertificateRequired {
            get {
                return this._certificateRequired;
            }
            set {
                this._certificateRequired = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskStateDataContract> TaskStates {
            get {
                return this._taskStates;
            }
            set {
                this._taskStates = value;
            }
        }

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
        /// UsingTeams, ShowTeamAlert, HasAccessToManageTeam and CanChangeTeam are independent
        /// flags. They sit beside AvaiableTeams and AvaiableUsersGroups without being derived from
        /// whether those lists are null or empty.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> AvaiableTeams {
            get {
                return this._avaiableTeams;
            }
            set {
                this._avaiableTeams = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> Companies {
            get {
                return this._companies;
            }
            set {
                this._companies = value;
            }
        }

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
        /// BUs keeps the name as declared, and that name is also its element name; its items are
        /// GetBusinessUnitsByCompanyCodeQueryResultSetDataContract rows assigned by the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs {
            get {
                return this._bUs;
            }
            set {
                this._bUs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvaiableUsersGroups {
            get {
                return this._avaiableUsersGroups;
            }
            set {
                this._avaiableUsersGroups = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentContextUrl {
            get {
                return this._currentContextUrl;
            }
            set {
                this._currentContextUrl = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentCompanyCode {
            get {
                return this._currentCompanyCode;
            }
            set {
                this._currentCompanyCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DetailBoxTitle {
            get {
                return this._detailBoxTitle;
            }
            set {
                this._detailBoxTitle = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ShowInterestedModalTitle {
            get {
                return this._showInterestedModalTitle;
            }
            set {
                this._showInterestedModalTitle = value;
            }
        }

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
        /// IsRegisterToReplyAvailable is a plain bool, so a client cannot tell an explicit false
        /// from a value the service never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsRegisterToReplyAvailable {
            get {
                return this._isRegisterToReplyAvailable;
            }
            set {
                this._isRegisterToReplyAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string InterestedStateLabelTitle {
            get {
                return this._interestedStateLabelTitle;
            }
            set {
                this._interestedStateLabelTitle = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool LimitRepliesToSmallCompanies {
            get {
                return this._limitRepliesToSmallCompanies;
            }
            set {
                this._limitRepliesToSmallCompanies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsSmallCompany {
            get {
                return this._isSmallCompany;
            }
            set {
                this._isSmallCompany = value;
            }
        }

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
        /// BuyAccessToOpportunity is stored beside the point counts, but nothing here deducts
        /// OpportunityPointPerUse from OpportunityAvailablePoints when it is true.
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> OpportunityAvailablePoints {
            get {
                return this._opportunityAvailablePoints;
            }
            set {
                this._opportunityAvailablePoints = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> OpportunityPointPerUse {
            get {
                return this._opportunityPointPerUse;
            }
            set {
                this._opportunityPointPerUse = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanOnlyReadContractNotice {
            get {
                return this._canOnlyReadContractNotice;
            }
            set {
                this._canOnlyReadContractNotice = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> CountDownDate {
            get {
                return this._countDownDate;
            }
            set {
                this._countDownDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEAuctionInvitationsWidgetAvailable {
            get {
                return this._isEAuctionInvitationsWidgetAvailable;
            }
            set {
                this._isEAuctionInvitationsWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool EncryptUploadedFiles {
            get {
                return this._encryptUploadedFiles;
            }
            set {
                this._encryptUploadedFiles = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowCreateReply {
            get {
                return this._allowCreateReply;
            }
            set {
                this._allowCreateReply = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ReportsBySupplier {
            get {
                return this._reportsBySupplier;
            }
            set {
                this._reportsBySupplier = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. A serializer that supports the interface places data
        /// it does not recognise here on read and writes it back on write, so members from a newer
        /// contract survive a round trip through this type. It has no MessageBodyMember attribute,
        /// so it is not a message part itself.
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
