#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitOpportunityDossierWorkspaceDetailModelResponseMessage", WrapperNamespace="http://alnedex/marketplace/services/common/2013/B/tendering", IsWrapped=true)]
    public partial class InitOpportunityDossierWorkspaceDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentOpportunity;
        
        private string _opportunityDossierUniqueIdentifier;
        
        private string _pPI;
        
        private string _selectedContractNoticeUniqueIdentifier;
        
        private System.Nullable<int> _selectedContractNoticeCurrentVersion;
        
        private System.Nullable<System.DateTime> _selectedContractNoticeOpeningRepliesDate;
        
        private System.Nullable<bool> _noAccessToOpportunityDossier;
        
        private bool _canUnConfirmInterest;
        
        private bool _canConfirmInterest;
        
        private System.Nullable<bool> _hasSubmittedReplies;
        
        private System.Nullable<bool> _certificateRequired;
        
        private string _opportunityDossierState;
        
        private string _opportunityDossierBaseStateColor;
        
        private string _procedureProfileName;
        
        private string _businessOperationName;
        
        private string _businessOperationNameAlt;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract> _contractNoticeRefList;
        
        private string _contractNoticeReference;
        
        private string _requestName;
        
        private string _requestDescription;
        
        private System.Nullable<int> _numberOfMessages;
        
        private System.Nullable<int> _numberOfContractNotices;
        
        private string _buyerCompanyName;
        
        private System.Nullable<bool> _buyerCompanyLogo;
        
        private string _buyerCompanyCode;
        
        private System.Nullable<System.DateTime> _opportunityPublishingDate;
        
        private System.Nullable<System.DateTime> _requestDueDateForReceivingReplies;
        
        private string _deliveryLocation;
        
        private string _mainCategory;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract _currentVerticalTimeline;
        
        private System.Nullable<bool> _hasTotalFeedback;
        
        private string _selectedRequestUniqueIdentifier;
        
        private string _docCreateReplyUniqueName;
        
        private System.Nullable<bool> _isEAuctionInvitationsWidgetAvailable;
        
        private System.Nullable<bool> _isCreateReplyActionAvailable;
        
        private System.Nullable<bool> _isDeliveryPanelAvailable;
        
        private System.Nullable<bool> _isCreateMessageAvailable;
        
        private System.Nullable<bool> _isCreateTaskAvailable;
        
        private System.Nullable<bool> _isCreateClarificationAvailable;
        
        private System.Nullable<bool> _isCreateErrorsAndOmissionsAvailable;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _findingInSelectedFolder;
        
        private string _findingInSelectedFolderCode;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> _selectedSort;
        
        private System.Nullable<bool> _showAdvancedSearch;
        
        private System.Nullable<bool> _showAdvancedSearchFields;
        
        private System.Nullable<int> _selectedFilter;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private string _selectedFolderCode;
        
        private string _advSrchFolderCode;
        
        private string _globalKeyword;
        
        private string _nameToSearch;
        
        private string _buyerToSearch;
        
        private string _procedureProfileToSearchUniqueName;
        
        private System.Nullable<System.DateTime> _createDateFromToSearch;
        
        private System.Nullable<System.DateTime> _createDateToToSearch;
        
        private System.Nullable<System.DateTime> _replyDeadlineFromToSearch;
        
        private System.Nullable<System.DateTime> _replyDeadlineToToSearch;
        
        private string _referenceToSearch;
        
        private string _locationToSearch;
        
        private string _viewedByUserList;
        
        private string _viewedByUserListJSON;
        
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> _stateToSearch;
        
        private string _folderViewState;
        
        private string _descriptionToSearch;
        
        private string _repliedByUserList;
        
        private string _repliedByUserListJSON;
        
        private string _selectedAmendmentUniqueIdentifier;
        
        private System.Nullable<System.DateTime> _selectedAmendmentDate;
        
        private string _timeZoneCode;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract _currentPPI;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _clarifications;
        
        private System.Nullable<System.DateTime> _clarificationsDueDate;
        
        private System.Nullable<System.DateTime> _repliesDueDate;
        
        private System.Nullable<System.DateTime> _errorsAndOmissionsDueDate;
        
        private System.Nullable<System.DateTime> _objectionsDueDate;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _announcements;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _errorsAndOmissions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _objections;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract> _awardContracts;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetUserTaskByObjectKeyQueryResultSetDataContract> _tasksList;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractByOpportunityDossierQueryResultSetDataContract> _salesContractList;
        
        private string _showInterestedModalTitle;
        
        private bool _limitRepliesToSmallCompanies;
        
        private bool _isSmallCompany;
        
        private string _limitRepliesToSmallCompaniesAltText;
        
        private bool _isRegisterToReplyAvailable;
        
        private System.Nullable<bool> _hasAccessToContractNotice;
        
        private System.Nullable<bool> _canOnlyReadContractNotice;
        
        private System.Nullable<int> _opportunityPointPerUse;
        
        private string _procedureProfileCatalogName;
        
        private System.Nullable<System.DateTime> _deadlineToShowInterest;
        
        private System.Nullable<bool> _isCompanyOrCompanyGroupApproved;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CurrentStep", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=0)]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CurrentOpportunity", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=1)]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentOpportunity {
            get {
                return this._currentOpportunity;
            }
            set {
                this._currentOpportunity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpportunityDossierUniqueIdentifier", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=2)]
        public string OpportunityDossierUniqueIdentifier {
            get {
                return this._opportunityDossierUniqueIdentifier;
            }
            set {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PPI", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=3)]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedContractNoticeUniqueIdentifier", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=4)]
        public string SelectedContractNoticeUniqueIdentifier {
            get {
                return this._selectedContractNoticeUniqueIdentifier;
            }
            set {
                this._selectedContractNoticeUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedContractNoticeCurrentVersion", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SelectedContractNoticeCurrentVersion {
            get {
                return this._selectedContractNoticeCurrentVersion;
            }
            set {
                this._selectedContractNoticeCurrentVersion = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedContractNoticeOpeningRepliesDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SelectedContractNoticeOpeningRepliesDate {
            get {
                return this._selectedContractNoticeOpeningRepliesDate;
            }
            set {
                this._selectedContractNoticeOpeningRepliesDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NoAccessToOpportunityDossier", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> NoAccessToOpportunityDossier {
            get {
                return this._noAccessToOpportunityDossier;
            }
            set {
                this._noAccessToOpportunityDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CanUnConfirmInterest", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=8)]
        public bool CanUnConfirmInterest {
            get {
                return this._canUnConfirmInterest;
            }
            set {
                this._canUnConfirmInterest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CanConfirmInterest", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=9)]
        public bool CanConfirmInterest {
            get {
                return this._canConfirmInterest;
            }
            set {
                this._canConfirmInterest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasSubmittedReplies", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasSubmittedReplies {
            get {
                return this._hasSubmittedReplies;
            }
            set {
                this._hasSubmittedReplies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CertificateRequired", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CertificateRequired {
            get {
                return this._certificateRequired;
            }
            set {
                this._certificateRequired = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpportunityDossierState", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=12)]
        public string OpportunityDossierState {
            get {
                return this._opportunityDossierState;
            }
            set {
                this._opportunityDossierState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpportunityDossierBaseStateColor", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=13)]
        public string OpportunityDossierBaseStateColor {
            get {
                return this._opportunityDossierBaseStateColor;
            }
            set {
                this._opportunityDossierBaseStateColor = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcedureProfileName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=14)]
        public string ProcedureProfileName {
            get {
                return this._procedureProfileName;
            }
            set {
                this._procedureProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BusinessOperationName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=15)]
        public string BusinessOperationName {
            get {
                return this._businessOperationName;
            }
            set {
                this._businessOperationName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BusinessOperationNameAlt", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=16)]
        public string BusinessOperationNameAlt {
            get {
                return this._businessOperationNameAlt;
            }
            set {
                this._businessOperationNameAlt = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ContractNoticeRefList", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=17)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract> ContractNoticeRefList {
            get {
                return this._contractNoticeRefList;
            }
            set {
                this._contractNoticeRefList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ContractNoticeReference", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=18)]
        public string ContractNoticeReference {
            get {
                return this._contractNoticeReference;
            }
            set {
                this._contractNoticeReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RequestName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=19)]
        public string RequestName {
            get {
                return this._requestName;
            }
            set {
                this._requestName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RequestDescription", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=20)]
        public string RequestDescription {
            get {
                return this._requestDescription;
            }
            set {
                this._requestDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NumberOfMessages", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfMessages {
            get {
                return this._numberOfMessages;
            }
            set {
                this._numberOfMessages = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NumberOfContractNotices", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfContractNotices {
            get {
                return this._numberOfContractNotices;
            }
            set {
                this._numberOfContractNotices = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BuyerCompanyName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=23)]
        public string BuyerCompanyName {
            get {
                return this._buyerCompanyName;
            }
            set {
                this._buyerCompanyName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BuyerCompanyLogo", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=24)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> BuyerCompanyLogo {
            get {
                return this._buyerCompanyLogo;
            }
            set {
                this._buyerCompanyLogo = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BuyerCompanyCode", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=25)]
        public string BuyerCompanyCode {
            get {
                return this._buyerCompanyCode;
            }
            set {
                this._buyerCompanyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpportunityPublishingDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=26)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OpportunityPublishingDate {
            get {
                return this._opportunityPublishingDate;
            }
            set {
                this._opportunityPublishingDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RequestDueDateForReceivingReplies", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=27)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RequestDueDateForReceivingReplies {
            get {
                return this._requestDueDateForReceivingReplies;
            }
            set {
                this._requestDueDateForReceivingReplies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeliveryLocation", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=28)]
        public string DeliveryLocation {
            get {
                return this._deliveryLocation;
            }
            set {
                this._deliveryLocation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MainCategory", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=29)]
        public string MainCategory {
            get {
                return this._mainCategory;
            }
            set {
                this._mainCategory = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CurrentVerticalTimeline", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=30)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract CurrentVerticalTimeline {
            get {
                return this._currentVerticalTimeline;
            }
            set {
                this._currentVerticalTimeline = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasTotalFeedback", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=31)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasTotalFeedback {
            get {
                return this._hasTotalFeedback;
            }
            set {
                this._hasTotalFeedback = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedRequestUniqueIdentifier", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=32)]
        public string SelectedRequestUniqueIdentifier {
            get {
                return this._selectedRequestUniqueIdentifier;
            }
            set {
                this._selectedRequestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DocCreateReplyUniqueName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=33)]
        public string DocCreateReplyUniqueName {
            get {
                return this._docCreateReplyUniqueName;
            }
            set {
                this._docCreateReplyUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsEAuctionInvitationsWidgetAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=34)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsEAuctionInvitationsWidgetAvailable {
            get {
                return this._isEAuctionInvitationsWidgetAvailable;
            }
            set {
                this._isEAuctionInvitationsWidgetAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCreateReplyActionAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=35)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCreateReplyActionAvailable {
            get {
                return this._isCreateReplyActionAvailable;
            }
            set {
                this._isCreateReplyActionAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsDeliveryPanelAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=36)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsDeliveryPanelAvailable {
            get {
                return this._isDeliveryPanelAvailable;
            }
            set {
                this._isDeliveryPanelAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCreateMessageAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=37)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCreateMessageAvailable {
            get {
                return this._isCreateMessageAvailable;
            }
            set {
                this._isCreateMessageAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCreateTaskAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=38)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCreateTaskAvailable {
            get {
                return this._isCreateTaskAvailable;
            }
            set {
                this._isCreateTaskAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCreateClarificationAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=39)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCreateClarificationAvailable {
            get {
                return this._isCreateClarificationAvailable;
            }
            set {
                this._isCreateClarificationAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCreateErrorsAndOmissionsAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=40)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCreateErrorsAndOmissionsAvailable {
            get {
                return this._isCreateErrorsAndOmissionsAvailable;
            }
            set {
                this._isCreateErrorsAndOmissionsAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindingInSelectedFolder", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=41)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract FindingInSelectedFolder {
            get {
                return this._findingInSelectedFolder;
            }
            set {
                this._findingInSelectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindingInSelectedFolderCode", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=42)]
        public string FindingInSelectedFolderCode {
            get {
                return this._findingInSelectedFolderCode;
            }
            set {
                this._findingInSelectedFolderCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedSort", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=43)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OpportunityDossierWorkspaceSortingDataContract> SelectedSort {
            get {
                return this._selectedSort;
            }
            set {
                this._selectedSort = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ShowAdvancedSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=44)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ShowAdvancedSearch {
            get {
                return this._showAdvancedSearch;
            }
            set {
                this._showAdvancedSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ShowAdvancedSearchFields", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=45)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ShowAdvancedSearchFields {
            get {
                return this._showAdvancedSearchFields;
            }
            set {
                this._showAdvancedSearchFields = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedFilter", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=46)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SelectedFilter {
            get {
                return this._selectedFilter;
            }
            set {
                this._selectedFilter = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedFolder", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=47)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedFolderCode", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=48)]
        public string SelectedFolderCode {
            get {
                return this._selectedFolderCode;
            }
            set {
                this._selectedFolderCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="advSrchFolderCode", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=49)]
        public string advSrchFolderCode {
            get {
                return this._advSrchFolderCode;
            }
            set {
                this._advSrchFolderCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GlobalKeyword", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=50)]
        public string GlobalKeyword {
            get {
                return this._globalKeyword;
            }
            set {
                this._globalKeyword = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NameToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=51)]
        public string NameToSearch {
            get {
                return this._nameToSearch;
            }
            set {
                this._nameToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BuyerToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=52)]
        public string BuyerToSearch {
            get {
                return this._buyerToSearch;
            }
            set {
                this._buyerToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcedureProfileToSearchUniqueName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=53)]
        public string ProcedureProfileToSearchUniqueName {
            get {
                return this._procedureProfileToSearchUniqueName;
            }
            set {
                this._procedureProfileToSearchUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateDateFromToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=54)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateDateFromToSearch {
            get {
                return this._createDateFromToSearch;
            }
            set {
                this._createDateFromToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateDateToToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=55)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateDateToToSearch {
            get {
                return this._createDateToToSearch;
            }
            set {
                this._createDateToToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReplyDeadlineFromToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=56)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReplyDeadlineFromToSearch {
            get {
                return this._replyDeadlineFromToSearch;
            }
            set {
                this._replyDeadlineFromToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReplyDeadlineToToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=57)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReplyDeadlineToToSearch {
            get {
                return this._replyDeadlineToToSearch;
            }
            set {
                this._replyDeadlineToToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReferenceToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=58)]
        public string ReferenceToSearch {
            get {
                return this._referenceToSearch;
            }
            set {
                this._referenceToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LocationToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=59)]
        public string LocationToSearch {
            get {
                return this._locationToSearch;
            }
            set {
                this._locationToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ViewedByUserList", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=60)]
        public string ViewedByUserList {
            get {
                return this._viewedByUserList;
            }
            set {
                this._viewedByUserList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ViewedByUserListJSON", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=61)]
        public string ViewedByUserListJSON {
            get {
                return this._viewedByUserListJSON;
            }
            set {
                this._viewedByUserListJSON = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="StateToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=62)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract> StateToSearch {
            get {
                return this._stateToSearch;
            }
            set {
                this._stateToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FolderViewState", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=63)]
        public string FolderViewState {
            get {
                return this._folderViewState;
            }
            set {
                this._folderViewState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DescriptionToSearch", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=64)]
        public string DescriptionToSearch {
            get {
                return this._descriptionToSearch;
            }
            set {
                this._descriptionToSearch = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RepliedByUserList", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=65)]
        public string RepliedByUserList {
            get {
                return this._repliedByUserList;
            }
            set {
                this._repliedByUserList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RepliedByUserListJSON", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=66)]
        public string RepliedByUserListJSON {
            get {
                return this._repliedByUserListJSON;
            }
            set {
                this._repliedByUserListJSON = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedAmendmentUniqueIdentifier", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=67)]
        public string SelectedAmendmentUniqueIdentifier {
            get {
                return this._selectedAmendmentUniqueIdentifier;
            }
            set {
                this._selectedAmendmentUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SelectedAmendmentDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=68)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SelectedAmendmentDate {
            get {
                return this._selectedAmendmentDate;
            }
            set {
                this._selectedAmendmentDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TimeZoneCode", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=69)]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CurrentPPI", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=70)]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceDataContract CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Clarifications", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=71)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications {
            get {
                return this._clarifications;
            }
            set {
                this._clarifications = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ClarificationsDueDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=72)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ClarificationsDueDate {
            get {
                return this._clarificationsDueDate;
            }
            set {
                this._clarificationsDueDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RepliesDueDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=73)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RepliesDueDate {
            get {
                return this._repliesDueDate;
            }
            set {
                this._repliesDueDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ErrorsAndOmissionsDueDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=74)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ErrorsAndOmissionsDueDate {
            get {
                return this._errorsAndOmissionsDueDate;
            }
            set {
                this._errorsAndOmissionsDueDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObjectionsDueDate", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=75)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ObjectionsDueDate {
            get {
                return this._objectionsDueDate;
            }
            set {
                this._objectionsDueDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Announcements", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=76)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> Announcements {
            get {
                return this._announcements;
            }
            set {
                this._announcements = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ErrorsAndOmissions", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=77)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions {
            get {
                return this._errorsAndOmissions;
            }
            set {
                this._errorsAndOmissions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Objections", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=78)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> Objections {
            get {
                return this._objections;
            }
            set {
                this._objections = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AwardContracts", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=79)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetDataContract> AwardContracts {
            get {
                return this._awardContracts;
            }
            set {
                this._awardContracts = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TasksList", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=80)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList {
            get {
                return this._tasksList;
            }
            set {
                this._tasksList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SalesContractList", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=81)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractByOpportunityDossierQueryResultSetDataContract> SalesContractList {
            get {
                return this._salesContractList;
            }
            set {
                this._salesContractList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ShowInterestedModalTitle", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=82)]
        public string ShowInterestedModalTitle {
            get {
                return this._showInterestedModalTitle;
            }
            set {
                this._showInterestedModalTitle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LimitRepliesToSmallCompanies", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=83)]
        public bool LimitRepliesToSmallCompanies {
            get {
                return this._limitRepliesToSmallCompanies;
            }
            set {
                this._limitRepliesToSmallCompanies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsSmallCompany", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=84)]
        public bool IsSmallCompany {
            get {
                return this._isSmallCompany;
            }
            set {
                this._isSmallCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LimitRepliesToSmallCompaniesAltText", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=85)]
        public string LimitRepliesToSmallCompaniesAltText {
            get {
                return this._limitRepliesToSmallCompaniesAltText;
            }
            set {
                this._limitRepliesToSmallCompaniesAltText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsRegisterToReplyAvailable", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=86)]
        public bool IsRegisterToReplyAvailable {
            get {
                return this._isRegisterToReplyAvailable;
            }
            set {
                this._isRegisterToReplyAvailable = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HasAccessToContractNotice", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=87)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasAccessToContractNotice {
            get {
                return this._hasAccessToContractNotice;
            }
            set {
                this._hasAccessToContractNotice = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CanOnlyReadContractNotice", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=88)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanOnlyReadContractNotice {
            get {
                return this._canOnlyReadContractNotice;
            }
            set {
                this._canOnlyReadContractNotice = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="OpportunityPointPerUse", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=89)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OpportunityPointPerUse {
            get {
                return this._opportunityPointPerUse;
            }
            set {
                this._opportunityPointPerUse = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ProcedureProfileCatalogName", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=90)]
        public string ProcedureProfileCatalogName {
            get {
                return this._procedureProfileCatalogName;
            }
            set {
                this._procedureProfileCatalogName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeadlineToShowInterest", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=91)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeadlineToShowInterest {
            get {
                return this._deadlineToShowInterest;
            }
            set {
                this._deadlineToShowInterest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCompanyOrCompanyGroupApproved", Namespace="http://alnedex/marketplace/services/common/2013/B/tendering", Order=92)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCompanyOrCompanyGroupApproved {
            get {
                return this._isCompanyOrCompanyGroupApproved;
            }
            set {
                this._isCompanyOrCompanyGroupApproved = value;
            }
        }
        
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

#pragma warning restore 1591
