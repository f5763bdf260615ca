/*
 * Holds the response for the delivery panel: 44 body members covering proposals to submit, submit
 * flags and actions, disclaimer texts, timestamp counters and small-company flags, plus extension
 * data. Each member is a plain field-backed property, so nothing here counts, compares or derives
 * values. Totals, flags and lists are set separately by whoever fills the message and can disagree
 * with one another. No MessageBodyMember has an Order, so the body parts are written in
 * alphabetical order of their names, from AllowVariantProposals to ValidVersion2Submit, not in
 * declaration order.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitDeliveryPanelModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable int, null when unset; ToSubmit and the two proposal totals below are separate
        /// ints, and none is computed from another.
        /// </summary>
        private System.Nullable<int> _validVersion2Submit;
        
        /// <summary>
        /// Null until set; the request message has a member of the same name, but nothing here
        /// copies the request value into the response.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// A string here, stored as given and null when unset.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _termsAndConditionsModalTitle;
        
        /// <summary>
        /// Held by reference and null until assigned; TotalProposalsReadyToSubmit and
        /// TotalProposalsInEdition are not counted from this list, so they can disagree with its
        /// contents.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProposalDeliveryDataContract> _proposalsList;
        
        /// <summary>
        /// Nullable count, null when the service supplies no total.
        /// </summary>
        private System.Nullable<int> _totalProposalsReadyToSubmit;
        
        /// <summary>
        /// Nullable count, set independently of TotalProposalsReadyToSubmit.
        /// </summary>
        private System.Nullable<int> _totalProposalsInEdition;
        
        /// <summary>
        /// Separate from DisplayVariantProposals further down; the two flags are not linked in
        /// code.
        /// </summary>
        private System.Nullable<bool> _allowVariantProposals;
        
        /// <summary>
        /// Null until assigned; no currency format is checked.
        /// </summary>
        private string _currencyCode;
        
        /// <summary>
        /// Nullable bool: null, true or false, with null meaning no value was supplied.
        /// </summary>
        private System.Nullable<bool> _disclaimerAgreement;
        
        /// <summary>
        /// Null until assigned; one of two disclaimer text strings that are stored independently.
        /// </summary>
        private string _legalDisclaimerText;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _fenlalioDisclaimerText;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _replyingAuthorityCompanyCode;
        
        /// <summary>
        /// One of three independent submit flags, with CanSubmit and CanSubmitExternalProposal;
        /// none is derived from the others.
        /// </summary>
        private System.Nullable<bool> _contractNoticeCanSubmit;
        
        /// <summary>
        /// Nullable flag, null when unset.
        /// </summary>
        private System.Nullable<bool> _hasAmendments;
        
        /// <summary>
        /// Nullable; readers must handle null separately from false.
        /// </summary>
        private System.Nullable<bool> _canSubmit;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _hasExecutionTime;
        
        /// <summary>
        /// Nullable value type, so an unset proposal type is null rather than the type's default
        /// member.
        /// </summary>
        private System.Nullable<ProposalTypeDataContract> _proposalType;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _catalogUniqueName;
        
        /// <summary>
        /// TSAProvider and TSAProviderName are separate strings; nothing keeps the name in step
        /// with the provider value.
        /// </summary>
        private string _tSAProvider;
        
        private string _tSAProviderName;
        
        /// <summary>
        /// Nullable int; this class never compares it with TimestampsToUse, even when
        /// CheckTimestampBalance is true.
        /// </summary>
        private System.Nullable<int> _timestampBalance;
        
        /// <summary>
        /// Nullable int, set independently of TimestampBalance.
        /// </summary>
        private System.Nullable<int> _timestampsToUse;
        
        /// <summary>
        /// Only a stored value; no check runs here when it is true.
        /// </summary>
        private System.Nullable<bool> _checkTimestampBalance;
        
        /// <summary>
        /// Null until set; the delivery panel request carries a member with the same name, and
        /// nothing copies between them.
        /// </summary>
        private string _externalProposalUniqueIdentifier;
        
        /// <summary>
        /// Held by reference and null until assigned; callers must check for null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _missingDocuments;
        
        /// <summary>
        /// Nullable flag, independent of IsExternalProposal.
        /// </summary>
        private System.Nullable<bool> _canSubmitExternalProposal;
        
        /// <summary>
        /// Nullable int, null when unset.
        /// </summary>
        private System.Nullable<int> _toSubmit;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _isExternalProposal;
        
        /// <summary>
        /// LimitRepliesToSmallCompanies, IsSmallCompany and LotsRepliedAreLimitedToSmallCompanies
        /// are three nullable flags set separately; no combination of them is evaluated in this
        /// class.
        /// </summary>
        private System.Nullable<bool> _limitRepliesToSmallCompanies;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _isSmallCompany;
        
        /// <summary>
        /// Nullable short, so only values from -32768 to 32767 fit; null when unset.
        /// </summary>
        private System.Nullable<short> _totalDecimalPlaces;
        
        /// <summary>
        /// Both action lists hold SelectOptionModelDataContract elements; nothing makes
        /// SubmitDisplayedActions a subset of this list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract> _submitAvailableActions;
        
        /// <summary>
        /// Null until assigned; independent of SubmitAvailableActions.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract> _submitDisplayedActions;
        
        /// <summary>
        /// Nullable int; not checked against either action list.
        /// </summary>
        private System.Nullable<int> _selectedAction;
        
        /// <summary>
        /// Separate nullable int; nothing here compares it with SelectedAction.
        /// </summary>
        private System.Nullable<int> _selectedActionChanged;
        
        /// <summary>
        /// Nullable long, null when unset.
        /// </summary>
        private System.Nullable<long> _repeaterItemId;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _market;
        
        /// <summary>
        /// A plain string with no parsing here, like the request member of the same name.
        /// </summary>
        private string _timeZoneCode;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _displayVariantProposals;
        
        /// <summary>
        /// Nullable flag: null means no value was supplied.
        /// </summary>
        private System.Nullable<bool> _encryptionComplete;
        
        /// <summary>
        /// Nullable flag.
        /// </summary>
        private System.Nullable<bool> _isCompanyOrCompanyGroupApproved;
        
        /// <summary>
        /// Nullable flag; see LimitRepliesToSmallCompanies.
        /// </summary>
        private System.Nullable<bool> _lotsRepliedAreLimitedToSmallCompanies;
        
        /// <summary>
        /// Marked NonSerialized so that field-based formatters which honour the attribute skip it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No Order is given, so WCF sorts body parts by name and this first-declared member is
        /// written last.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ValidVersion2Submit {
            get {
                return this._validVersion2Submit;
            }
            set {
                this._validVersion2Submit = value;
            }
        }
        
        /// <summary>
        /// Returns the stored string as is; the setter accepts null or empty.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueIdentifier {
            get {
                return this._opportunityDossierUniqueIdentifier;
            }
            set {
                this._opportunityDossierUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier {
            get {
                return this._contractNoticeUniqueIdentifier;
            }
            set {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TermsAndConditionsModalTitle {
            get {
                return this._termsAndConditionsModalTitle;
            }
            set {
                this._termsAndConditionsModalTitle = value;
            }
        }
        
        /// <summary>
        /// Returns the list instance itself, so a caller adding items through this getter changes
        /// what the message will send.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProposalDeliveryDataContract> ProposalsList {
            get {
                return this._proposalsList;
            }
            set {
                this._proposalsList = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> TotalProposalsReadyToSubmit {
            get {
                return this._totalProposalsReadyToSubmit;
            }
            set {
                this._totalProposalsReadyToSubmit = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> TotalProposalsInEdition {
            get {
                return this._totalProposalsInEdition;
            }
            set {
                this._totalProposalsInEdition = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowVariantProposals {
            get {
                return this._allowVariantProposals;
            }
            set {
                this._allowVariantProposals = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisclaimerAgreement {
            get {
                return this._disclaimerAgreement;
            }
            set {
                this._disclaimerAgreement = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LegalDisclaimerText {
            get {
                return this._legalDisclaimerText;
            }
            set {
                this._legalDisclaimerText = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string FenlalioDisclaimerText {
            get {
                return this._fenlalioDisclaimerText;
            }
            set {
                this._fenlalioDisclaimerText = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyingAuthorityCompanyCode {
            get {
                return this._replyingAuthorityCompanyCode;
            }
            set {
                this._replyingAuthorityCompanyCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ContractNoticeCanSubmit {
            get {
                return this._contractNoticeCanSubmit;
            }
            set {
                this._contractNoticeCanSubmit = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAmendments {
            get {
                return this._hasAmendments;
            }
            set {
                this._hasAmendments = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanSubmit {
            get {
                return this._canSubmit;
            }
            set {
                this._canSubmit = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasExecutionTime {
            get {
                return this._hasExecutionTime;
            }
            set {
                this._hasExecutionTime = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<ProposalTypeDataContract> ProposalType {
            get {
                return this._proposalType;
            }
            set {
                this._proposalType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CatalogUniqueName {
            get {
                return this._catalogUniqueName;
            }
            set {
                this._catalogUniqueName = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TSAProvider {
            get {
                return this._tSAProvider;
            }
            set {
                this._tSAProvider = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TSAProviderName {
            get {
                return this._tSAProviderName;
            }
            set {
                this._tSAProviderName = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> TimestampBalance {
            get {
                return this._timestampBalance;
            }
            set {
                this._timestampBalance = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> TimestampsToUse {
            get {
                return this._timestampsToUse;
            }
            set {
                this._timestampsToUse = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CheckTimestampBalance {
            get {
                return this._checkTimestampBalance;
            }
            set {
                this._checkTimestampBalance = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ExternalProposalUniqueIdentifier {
            get {
                return this._externalProposalUniqueIdentifier;
            }
            set {
                this._externalProposalUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> MissingDocuments {
            get {
                return this._missingDocuments;
            }
            set {
                this._missingDocuments = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanSubmitExternalProposal {
            get {
                return this._canSubmitExternalProposal;
            }
            set {
                this._canSubmitExternalProposal = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ToSubmit {
            get {
                return this._toSubmit;
            }
            set {
                this._toSubmit = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsExternalProposal {
            get {
                return this._isExternalProposal;
            }
            set {
                this._isExternalProposal = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LimitRepliesToSmallCompanies {
            get {
                return this._limitRepliesToSmallCompanies;
            }
            set {
                this._limitRepliesToSmallCompanies = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsSmallCompany {
            get {
                return this._isSmallCompany;
            }
            set {
                this._isSmallCompany = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalDecimalPlaces {
            get {
                return this._totalDecimalPlaces;
            }
            set {
                this._totalDecimalPlaces = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract> SubmitAvailableActions {
            get {
                return this._submitAvailableActions;
            }
            set {
                this._submitAvailableActions = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.SelectOptionModelDataContract> SubmitDisplayedActions {
            get {
                return this._submitDisplayedActions;
            }
            set {
                this._submitDisplayedActions = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedAction {
            get {
                return this._selectedAction;
            }
            set {
                this._selectedAction = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedActionChanged {
            get {
                return this._selectedActionChanged;
            }
            set {
                this._selectedActionChanged = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> RepeaterItemId {
            get {
                return this._repeaterItemId;
            }
            set {
                this._repeaterItemId = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayVariantProposals {
            get {
                return this._displayVariantProposals;
            }
            set {
                this._displayVariantProposals = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EncryptionComplete {
            get {
                return this._encryptionComplete;
            }
            set {
                this._encryptionComplete = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCompanyOrCompanyGroupApproved {
            get {
                return this._isCompanyOrCompanyGroupApproved;
            }
            set {
                this._isCompanyOrCompanyGroupApproved = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LotsRepliedAreLimitedToSmallCompanies {
            get {
                return this._lotsRepliedAreLimitedToSmallCompanies;
            }
            set {
                this._lotsRepliedAreLimitedToSmallCompanies = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject; holds data the serializer could not map and is not a
        /// body part.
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
