/*
 * Holds one WCF response message, built on ResponseMessageDataContract, whose SOAP body is made of
 * the public properties marked MessageBodyMember. Each such property passes straight through to a
 * private field: the getter returns the stored value or reference and the setter stores what it is
 * given, with no checks, copying or derived values. No property is computed from another, so
 * counters, lists, paging values and display names agree only if the code that fills the message
 * makes them agree. The ExtensionData pair lets data the data contract extension mechanism does
 * not recognise be kept on the object.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>
    /// MessageContract makes WCF map this class straight onto the SOAP envelope rather than
    /// wrapping it as one serialized parameter. The wrapper element defaults to the class name, so
    /// renaming the class changes the wire format. Each MessageBodyMember property becomes its own
    /// body part, named after the property. No Order is given on any member, so the body parts fall
    /// back to alphabetical order by name. Renaming a property therefore changes both its element
    /// name and its position, and clients built against the old shape would no longer match.
    /// </summary>
    [MessageContract()]
    public class InitDynamicMyCompanyProfileModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// No field initializer is given here or on any other field, so a freshly constructed
        /// instance holds null in every field until something assigns it. For strings, null and an
        /// empty value both pass through unchanged; nothing here tells them apart or rejects
        /// either.
        /// </summary>
        private string _currentCompanyCode;
        
        private string _groupCode;
        
        /// <summary>
        /// Holds a reference to a profile object. The setter keeps exactly the instance passed in,
        /// so changes made later to that object through another reference also show up in the
        /// message.
        /// </summary>
        private CompanyProfileDataContract _currentProfile;
        
        private CompanyDataContract _currentCompany;
        
        /// <summary>
        /// A single contact object, separate from any contact data that CurrentCompany or
        /// CurrentProfile may carry; nothing here copies between them.
        /// </summary>
        private ContactDataContract _currentAdditionalContact;
        
        private UserDataContract _responsibleUser;
        
        /// <summary>
        /// Nullable, so null ("no value sent") is distinct from 0 ("zero"). It is not derived from
        /// the Recommendations list either: a counter of 5 with a two-item list is carried exactly
        /// as given.
        /// </summary>
        private System.Nullable<int> _recommendationsCounter;
        
        /// <summary>
        /// Another recommendations list, separate from Recommendations and of a different element
        /// type. Neither list is built from the other here.
        /// </summary>
        private CustomListDataContract<CompanyProfileGetTopRecomendationsQueryResultSetDataContract> _topRecommendations;
        
        /// <summary>
        /// Holds NewsDataContract items, the same type as the single NewsItem, while News holds
        /// query result rows of another type. The two lists are filled independently.
        /// </summary>
        private CustomListDataContract<NewsDataContract> _latestNews;
        
        /// <summary>
        /// An int with no range check. Values such as 150 or -1 are stored and sent as is; any
        /// bound has to be enforced by the code that sets it.
        /// </summary>
        private System.Nullable<int> _profileCompleteness;

        /// <summary>
        /// Shares its element type with EditingMembers and Members, so one list instance could be
        /// assigned to more than one of these properties. If that happens, changes through one
        /// property appear in the others.
        /// </summary>
        private CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> _companiesInGroup;

        /// <summary>
        /// Uses a different element type from CompaniesInGroup. The two lists cannot be assigned to
        /// each other, and converting rows between them is left to callers.
        /// </summary>
        private CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract> _companiesInGroupUnfiltered;

        /// <summary>
        /// A list of CompanyDataContract, the same type as the single CurrentCompany. Nothing here
        /// links that company to this list or checks whether it is a member.
        /// </summary>
        private CustomListDataContract<CompanyDataContract> _groupsOfCompany;

        /// <summary>
        /// Ids of type long. Nothing in this class checks that each id matches a row in
        /// Recommendations or that ids are distinct.
        /// </summary>
        private CustomListDataContract<long> _selectedRecommendations;
        
        private CustomListDataContract<GetCompanyRecommendationsQueryResultSetDataContract> _recommendations;
        
        private CustomListDataContract<GetCompanyNewsQueryResultSetDataContract> _news;
        
        /// <summary>
        /// Holds CompanyNewsTypeDataContract entries, carried alongside News. Nothing here checks
        /// that each news row uses a type present in this list.
        /// </summary>
        private CustomListDataContract<CompanyNewsTypeDataContract> _newsType;
        
        /// <summary>
        /// A single item kept apart from both LatestNews and News. Setting it does not add it to
        /// either list.
        /// </summary>
        private NewsDataContract _newsItem;

        /// <summary>
        /// Ids of type long, like SelectedRecommendations and SelectedCertifications. Each Selected
        /// list is independent of the others and of the lists it may refer to.
        /// </summary>
        private CustomListDataContract<long> _selectedNews;

        /// <summary>
        /// Another long id list. No document list in this class is checked against it.
        /// </summary>
        private CustomListDataContract<long> _selectedDocuments;
        
        /// <summary>
        /// A list of CertificationDataContract, the same type as CertificationItem. The single item
        /// is not added to this list by anything here.
        /// </summary>
        private CustomListDataContract<CertificationDataContract> _companyCertifications;

        /// <summary>
        /// Ids of type long. Nothing here confirms they match entries of CompanyCertifications.
        /// </summary>
        private CustomListDataContract<long> _selectedCertifications;

        /// <summary>
        /// Holds one certification instance on its own, separate from CompanyCertifications.
        /// </summary>
        private CertificationDataContract _certificationItem;

        /// <summary>
        /// Together with _fenlalioTrustEndDate this forms a nullable date pair. No ordering is
        /// enforced, so a start later than the end is stored unchanged, and either date may be null
        /// while the other has a value.
        /// </summary>
        private System.Nullable<System.DateTime> _fenlalioTrustStartDate;
        
        private System.Nullable<System.DateTime> _fenlalioTrustEndDate;
        
        /// <summary>
        /// A list of query result rows kept separate from the request fields below. Nothing here
        /// checks that RequestCompanyCode names a company in this list.
        /// </summary>
        private CustomListDataContract<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetDataContract> _networkPossibleAskForARecommendations;
        
        /// <summary>
        /// Three independent strings. RequestCompanyCode and RequestCompanyName are not checked
        /// against each other or against any list, so a code and a name for different companies
        /// would still be sent together.
        /// </summary>
        private string _requestCompanyCode;
        
        private string _requestCompanyName;
        
        private string _requestText;
        
        /// <summary>
        /// A free-text string with no trimming or length limit applied here.
        /// </summary>
        private string _search;
        
        /// <summary>
        /// The four paging values are independent nullable ints; none is computed from the others.
        /// For example, PageNumber 3 with PageSize 20 does not set StartIdx to 40 here, and
        /// StartIdx greater than EndIdx, or a PageSize of zero or less, is accepted unchanged.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        private System.Nullable<int> _endIdx;
        
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _pageSize;
        
        /// <summary>
        /// Kept as a string with no URL format check. A malformed or relative value is passed
        /// through as is.
        /// </summary>
        private string _companyProfileURL;
        
        /// <summary>
        /// A string; no format or encoding is applied to it by this class.
        /// </summary>
        private string _legalRepresentativeCertificate;
        
        /// <summary>
        /// The name is kept as it stands; the field is a plain string with no format check.
        /// </summary>
        private string _rUP;

        /// <summary>
        /// Both administrative mode flags are nullable bools, so each has three states: true, false
        /// and null (not supplied). Code reading them has to decide how null is treated.
        /// </summary>
        private System.Nullable<bool> _administrativeModeSelectUserAlso;

        private System.Nullable<bool> _administrativeModeParametersFilled;

        /// <summary>
        /// Three strings filled independently of each other and of CurrentCompanyCode. A selected
        /// company code here can differ from the current one.
        /// </summary>
        private string _administrativeModeSelectedCompanyCode;

        private string _administrativeModeSubmitActionScreenCode;

        private string _administrativeModeSubmitActionName;
        
        /// <summary>
        /// Same element type as CompaniesInGroup and Members. It is a separate field, so the lists
        /// can differ unless the filler assigns the same instance to each.
        /// </summary>
        private CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> _editingMembers;
        
        /// <summary>
        /// A list of strings rather than result rows. Matching each string to an entry of
        /// EditingMembers, for example by company code, is left to the code using it.
        /// </summary>
        private CustomListDataContract<string> _selectedMembers;

        /// <summary>
        /// Along with the quota and leader flag below, describes one member under edit. The three
        /// are independent, so a leader flag can be present with no company code.
        /// </summary>
        private string _editingMemberCompanyCode;

        /// <summary>
        /// A nullable decimal kept at full precision. This class does not round it to
        /// MemberGroupQuotaDecimalDigits, so 33.3333 stays 33.3333 even when the digits value is 2.
        /// </summary>
        private System.Nullable<decimal> _editingMemberGroupQuota;

        /// <summary>
        /// A nullable bool. Nothing here keeps only one leader across EditingMembers or Members
        /// when this is true.
        /// </summary>
        private System.Nullable<bool> _editingMemberIsLeader;
        
        /// <summary>
        /// Key/value pairs, the same type used by JustificationsOfDeletedCompanies. Which side
        /// holds a code and which a label is decided by the code that fills them.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _allowedLanguages;
        
        /// <summary>
        /// Width and height are strings, not numbers. Any layout code must parse them and handle
        /// null or non-numeric text itself.
        /// </summary>
        private string _companyBannerWidth;
        
        private string _companyBannerHeight;
        
        /// <summary>
        /// A single configuration object. DocumentsConfig is a separate list and is not read from
        /// this object here.
        /// </summary>
        private CompanyRegistryConfigDataContract _companyRegistryConfig;
        
        /// <summary>
        /// This and the name strings that follow are plain text sent for display, each set on its
        /// own. None is looked up from the current company or profile inside this class.
        /// </summary>
        private string _mainCategoryDescription;
        
        private string _companyTypeName;
        
        private string _mainMarketName;
        
        private string _selectedLocationName;
        
        private string _categorizationSystemName;
        
        private string _defaultLanguageName;
        
        private string _defaultCultureName;
        
        private string _defaultCurrencyName;

        /// <summary>
        /// A display string kept apart from TimeZoneCode. Nothing here checks that the name and the
        /// code describe the same zone, and neither is applied to any date property.
        /// </summary>
        private string _timeZoneName;

        private string _companyBranchName;
        
        private string _companySectorName;
        
        private string _taxSystemName;

        /// <summary>
        /// A list of tax system items carried next to the single TaxSystemName string. The name is
        /// not derived from this list.
        /// </summary>
        private CustomListDataContract<CompanyTaxSystemItemDataContract> _taxSystems;
        
        private string _scopeOfInfluenceName;
        
        private string _parentCompanyName;
        
        /// <summary>
        /// A third list with the same element type as CompaniesInGroup and EditingMembers, filled
        /// and read independently of them.
        /// </summary>
        private CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> _members;
        
        /// <summary>
        /// Same element type as DocumentList. The two are separate fields, so a document in one is
        /// not added to the other.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _relatedDocuments;
        
        /// <summary>
        /// A list of document type items. Nothing here checks that the documents in
        /// RelatedDocuments or DocumentList use a type present in it.
        /// </summary>
        private CustomListDataContract<TypeOfDocumentItemDataContract> _typeOfDocumentsList;

        /// <summary>
        /// A list of MainSubjectOfActivityDataContract items, set independently of the other lists.
        /// </summary>
        private CustomListDataContract<MainSubjectOfActivityDataContract> _supportMainSubjectOfActivity;

        private CustomListDataContract<DocumentDataContract> _documentList;
        
        /// <summary>
        /// Configuration rows for registry document fields. They are not matched against
        /// DocumentList by this class.
        /// </summary>
        private CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> _documentsConfig;
        
        /// <summary>
        /// A nullable bool. Null, false and true reach the receiver as three different values, so a
        /// reader that treats null as false must do so itself.
        /// </summary>
        private System.Nullable<bool> _canChangeProfile;
        
        /// <summary>
        /// Query result rows carried as sent. Nothing here filters them by GroupCode.
        /// </summary>
        private CustomListDataContract<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetDataContract> _associatedProcedures;

        /// <summary>
        /// A nullable flag set independently. It is not computed from whether any member in Members
        /// or EditingMembers is a leader.
        /// </summary>
        private System.Nullable<bool> _companyGroupWithoutLeader;

        /// <summary>
        /// These three message strings are ready-made text with no formatting or placeholders
        /// filled in by this class.
        /// </summary>
        private string _deactivateCompanyGroupMessage;

        private string _activateCompanyGroupMessage;

        private string _activateCompanyGroupLeaderMessage;
        
        /// <summary>
        /// Two independent nullable flags; both, one or neither may be true.
        /// </summary>
        private System.Nullable<bool> _businessIndicatorsActiveCCEBuyers;
        
        private System.Nullable<bool> _businessIndicatorsActiveCCESuppliers;
        
        /// <summary>
        /// Three nullable dates with no ordering between them enforced here. Each is stored with
        /// whatever DateTime kind the caller supplied.
        /// </summary>
        private System.Nullable<System.DateTime> _latestSubmittedProposalDate;
        
        private System.Nullable<System.DateTime> _latestAwardDate;
        
        private System.Nullable<System.DateTime> _lastUpdateDate;
        
        /// <summary>
        /// A nullable short carried alongside EditingMemberGroupQuota. It changes neither the quota
        /// nor any member's values inside this class.
        /// </summary>
        private System.Nullable<short> _memberGroupQuotaDecimalDigits;
        
        /// <summary>
        /// A nullable bool. It does not gate whether NonCompliances is filled; both are sent
        /// exactly as assigned.
        /// </summary>
        private System.Nullable<bool> _shouldDisplayNonCompliancesTab;
        
        /// <summary>
        /// Feedback query rows. QuickSearchText and the two filters below travel with them but are
        /// not applied to this list here.
        /// </summary>
        private CustomListDataContract<GetCompanyFeedbacksByCompanyQueryResultSetDataContract> _nonCompliances;
        
        private string _nonCompliancesQuickSearchText;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so CompanyFeedbackTypeFilterDataContract, and
        /// the state filter type below, must be enums or structs. Null here means no filter value
        /// was sent.
        /// </summary>
        private System.Nullable<CompanyFeedbackTypeFilterDataContract> _currentNonComplianceTypeFilter;
        
        private System.Nullable<CompanyFeedbackStateFilterDataContract> _currentNonComplianceStateFilter;
        
        /// <summary>
        /// A nullable bool sent together with two dialog strings. The strings are carried whether
        /// or not the flag is true.
        /// </summary>
        private System.Nullable<bool> _shouldDisplayRUES;
        
        private string _rUESCommunicationDialogTitle;
        
        private string _rUESCommunicationDialogError;

        /// <summary>
        /// A code string separate from TimeZoneName. Nothing here converts between the code and the
        /// name.
        /// </summary>
        private string _timeZoneCode;

        /// <summary>
        /// A list of key/value pairs. RejectJustificationOfCompanies is a single pair and is not
        /// checked against this list.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _justificationsOfDeletedCompanies;

        private KeyValuePairDataContract _rejectJustificationOfCompanies;

        /// <summary>
        /// Both of these lists are set independently and carried unchanged.
        /// </summary>
        private CustomListDataContract<SpecialConditionsTypeDataContract> _specialConditionsList;

        private CustomListDataContract<NARPTypeDataContract> _nARPList;

        /// <summary>
        /// NonSerialized keeps this field out of formatters that honour that attribute. It has no
        /// effect on which parts appear in the message body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Each MessageBodyMember property is a separate body part named after the property, so the
        /// property name is part of the wire contract.
        /// </summary>
        [MessageBodyMember()]
        public string CurrentCompanyCode
        {
            get
            {
                return this._currentCompanyCode;
            }
            set
            {
                this._currentCompanyCode = value;
            }
        }

        [MessageBodyMember()]
        public string GroupCode
        {
            get
            {
                return this._groupCode;
            }
            set
            {
                this._groupCode = value;
            }
        }
        
        [MessageBodyMember()]
        public CompanyProfileDataContract CurrentProfile
        {
            get
            {
                return this._currentProfile;
            }
            set
            {
                this._currentProfile = value;
            }
        }
        
        [MessageBodyMember()]
        public CompanyDataContract CurrentCompany
        {
            get
            {
                return this._currentCompany;
            }
            set
            {
                this._currentCompany = value;
            }
        }
        
        [MessageBodyMember()]
        public ContactDataContract CurrentAdditionalContact
        {
            get
            {
                return this._currentAdditionalContact;
            }
            set
            {
                this._currentAdditionalContact = value;
            }
        }
        
        [MessageBodyMember()]
        public UserDataContract ResponsibleUser
        {
            get
            {
                return this._responsibleUser;
            }
            set
            {
                this._responsibleUser = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> RecommendationsCounter
        {
            get
            {
                return this._recommendationsCounter;
            }
            // Accepts null as well as any int, including negatives; no range is enforced.
            set
            {
                this._recommendationsCounter = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<CompanyProfileGetTopRecomendationsQueryResultSetDataContract> TopRecommendations
        {
            // Returns the stored list reference itself, not a copy. Adding or removing items
            // through this getter changes what the message will send.
            get
            {
                return this._topRecommendations;
            }
            // Keeps the reference passed in, null included. A later change to that list by the
            // caller is visible through this property.
            set
            {
                this._topRecommendations = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<NewsDataContract> LatestNews
        {
            get
            {
                return this._latestNews;
            }
            set
            {
                this._latestNews = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> ProfileCompleteness
        {
            get
            {
                return this._profileCompleteness;
            }
            set
            {
                this._profileCompleteness = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> CompaniesInGroup
        {
            get
            {
                return this._companiesInGroup;
            }
            set
            {
                this._companiesInGroup = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract> CompaniesInGroupUnfiltered
        {
            get
            {
                return this._companiesInGroupUnfiltered;
            }
            set
            {
                this._companiesInGroupUnfiltered = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<CompanyDataContract> GroupsOfCompany
        {
            get
            {
                return this._groupsOfCompany;
            }
            set
            {
                this._groupsOfCompany = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedRecommendations
        {
            get
            {
                return this._selectedRecommendations;
            }
            set
            {
                this._selectedRecommendations = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetCompanyRecommendationsQueryResultSetDataContract> Recommendations
        {
            get
            {
                return this._recommendations;
            }
            set
            {
                this._recommendations = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetCompanyNewsQueryResultSetDataContract> News
        {
            get
            {
                return this._news;
            }
            set
            {
                this._news = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<CompanyNewsTypeDataContract> NewsType
        {
            get
            {
                return this._newsType;
            }
            set
            {
                this._newsType = value;
            }
        }
        
        [MessageBodyMember()]
        public NewsDataContract NewsItem
        {
            get
            {
                return this._newsItem;
            }
            set
            {
                this._newsItem = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedNews
        {
            get
            {
                return this._selectedNews;
            }
            set
            {
                this._selectedNews = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedDocuments
        {
            get
            {
                return this._selectedDocuments;
            }
            set
            {
                this._selectedDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<CertificationDataContract> CompanyCertifications
        {
            get
            {
                return this._companyCertifications;
            }
            set
            {
                this._companyCertifications = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedCertifications
        {
            get
            {
                return this._selectedCertifications;
            }
            set
            {
                this._selectedCertifications = value;
            }
        }

        [MessageBodyMember()]
        public CertificationDataContract CertificationItem
        {
            get
            {
                return this._certificationItem;
            }
            set
            {
                this._certificationItem = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<System.DateTime> FenlalioTrustStartDate
        {
            get
            {
                return this._fenlalioTrustStartDate;
            }
            set
            {
                this._fenlalioTrustStartDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> FenlalioTrustEndDate
        {
            get
            {
                return this._fenlalioTrustEndDate;
            }
            set
            {
                this._fenlalioTrustEndDate = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetAskForARecommendationPossibleCompaniesFromNetworkQueryResultSetDataContract> NetworkPossibleAskForARecommendations
        {
            get
            {
                return this._networkPossibleAskForARecommendations;
            }
            set
            {
                this._networkPossibleAskForARecommendations = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestCompanyCode
        {
            get
            {
                return this._requestCompanyCode;
            }
            set
            {
                this._requestCompanyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestCompanyName
        {
            get
            {
                return this._requestCompanyName;
            }
            set
            {
                this._requestCompanyName = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestText
        {
            get
            {
                return this._requestText;
            }
            set
            {
                this._requestText = value;
            }
        }
        
        [MessageBodyMember()]
        public string Search
        {
            get
            {
                return this._search;
            }
            set
            {
                this._search = value;
            }
        }
        
        /// <summary>
        /// Nullable with no lower bound, so a negative index is stored as given.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PageSize
        {
            // Zero or negative page sizes are accepted here. Code that divides by this value must
            // guard against it first.
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanyProfileURL
        {
            get
            {
                return this._companyProfileURL;
            }
            set
            {
                this._companyProfileURL = value;
            }
        }
        
        [MessageBodyMember()]
        public string LegalRepresentativeCertificate
        {
            get
            {
                return this._legalRepresentativeCertificate;
            }
            set
            {
                this._legalRepresentativeCertificate = value;
            }
        }
        
        [MessageBodyMember()]
        public string RUP
        {
            get
            {
                return this._rUP;
            }
            set
            {
                this._rUP = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeSelectUserAlso
        {
            get
            {
                return this._administrativeModeSelectUserAlso;
            }
            set
            {
                this._administrativeModeSelectUserAlso = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeParametersFilled
        {
            get
            {
                return this._administrativeModeParametersFilled;
            }
            set
            {
                this._administrativeModeParametersFilled = value;
            }
        }

        [MessageBodyMember()]
        public string AdministrativeModeSelectedCompanyCode
        {
            get
            {
                return this._administrativeModeSelectedCompanyCode;
            }
            set
            {
                this._administrativeModeSelectedCompanyCode = value;
            }
        }

        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionScreenCode
        {
            get
            {
                return this._administrativeModeSubmitActionScreenCode;
            }
            set
            {
                this._administrativeModeSubmitActionScreenCode = value;
            }
        }

        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionName
        {
            get
            {
                return this._administrativeModeSubmitActionName;
            }
            set
            {
                this._administrativeModeSubmitActionName = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> EditingMembers
        {
            get
            {
                return this._editingMembers;
            }
            set
            {
                this._editingMembers = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedMembers
        {
            get
            {
                return this._selectedMembers;
            }
            set
            {
                this._selectedMembers = value;
            }
        }
        
        [MessageBodyMember()]
        public string EditingMemberCompanyCode
        {
            get
            {
                return this._editingMemberCompanyCode;
            }
            set
            {
                this._editingMemberCompanyCode = value;
            }
        }
        
        /// <summary>
        /// The decimal keeps all the scale it is given, for example 12.50 keeps its two decimal
        /// places, and no rounding is applied on get or set.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<decimal> EditingMemberGroupQuota
        {
            get
            {
                return this._editingMemberGroupQuota;
            }
            set
            {
                this._editingMemberGroupQuota = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EditingMemberIsLeader
        {
            get
            {
                return this._editingMemberIsLeader;
            }
            set
            {
                this._editingMemberIsLeader = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> AllowedLanguages
        {
            get
            {
                return this._allowedLanguages;
            }
            set
            {
                this._allowedLanguages = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanyBannerWidth
        {
            get
            {
                return this._companyBannerWidth;
            }
            set
            {
                this._companyBannerWidth = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanyBannerHeight
        {
            get
            {
                return this._companyBannerHeight;
            }
            set
            {
                this._companyBannerHeight = value;
            }
        }
        
        [MessageBodyMember()]
        public CompanyRegistryConfigDataContract CompanyRegistryConfig
        {
            get
            {
                return this._companyRegistryConfig;
            }
            set
            {
                this._companyRegistryConfig = value;
            }
        }
        
        [MessageBodyMember()]
        public string MainCategoryDescription
        {
            get
            {
                return this._mainCategoryDescription;
            }
            set
            {
                this._mainCategoryDescription = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanyTypeName
        {
            get
            {
                return this._companyTypeName;
            }
            set
            {
                this._companyTypeName = value;
            }
        }
        
        [MessageBodyMember()]
        public string MainMarketName
        {
            get
            {
                return this._mainMarketName;
            }
            set
            {
                this._mainMarketName = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedLocationName
        {
            get
            {
                return this._selectedLocationName;
            }
            set
            {
                this._selectedLocationName = value;
            }
        }
        
        [MessageBodyMember()]
        public string CategorizationSystemName
        {
            get
            {
                return this._categorizationSystemName;
            }
            set
            {
                this._categorizationSystemName = value;
            }
        }
        
        [MessageBodyMember()]
        public string DefaultLanguageName
        {
            get
            {
                return this._defaultLanguageName;
            }
            set
            {
                this._defaultLanguageName = value;
            }
        }
        
        [MessageBodyMember()]
        public string DefaultCultureName
        {
            get
            {
                return this._defaultCultureName;
            }
            set
            {
                this._defaultCultureName = value;
            }
        }
        
        [MessageBodyMember()]
        public string DefaultCurrencyName
        {
            get
            {
                return this._defaultCurrencyName;
            }
            set
            {
                this._defaultCurrencyName = value;
            }
        }

        [MessageBodyMember()]
        public string TimeZoneName
        {
            get
            {
                return this._timeZoneName;
            }
            set
            {
                this._timeZoneName = value;
            }
        }

        [MessageBodyMember()]
        public string CompanyBranchName
        {
            get
            {
                return this._companyBranchName;
            }
            set
            {
                this._companyBranchName = value;
            }
        }
        
        [MessageBodyMember()]
        public string CompanySectorName
        {
            get
            {
                return this._companySectorName;
            }
            set
            {
                this._companySectorName = value;
            }
        }
        
        [MessageBodyMember()]
        public string TaxSystemName
        {
            get
            {
                return this._taxSystemName;
            }
            set
            {
                this._taxSystemName = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<CompanyTaxSystemItemDataContract> TaxSystems
        {
            get
            {
                return this._taxSystems;
            }
            set
            {
                this._taxSystems = value;
            }
        }
        
        [MessageBodyMember()]
        public string ScopeOfInfluenceName
        {
            get
            {
                return this._scopeOfInfluenceName;
            }
            set
            {
                this._scopeOfInfluenceName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentCompanyName
        {
            get
            {
                return this._parentCompanyName;
            }
            set
            {
                this._parentCompanyName = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract> Members
        {
            get
            {
                return this._members;
            }
            set
            {
                this._members = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<DocumentDataContract> RelatedDocuments
        {
            get
            {
                return this._relatedDocuments;
            }
            set
            {
                this._relatedDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<TypeOfDocumentItemDataContract> TypeOfDocumentsList
        {
            get
            {
                return this._typeOfDocumentsList;
            }
            set
            {
                this._typeOfDocumentsList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<MainSubjectOfActivityDataContract> SupportMainSubjectOfActivity
        {
            get
            {
                return this._supportMainSubjectOfActivity;
            }
            set
            {
                this._supportMainSubjectOfActivity = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<DocumentDataContract> DocumentList
        {
            get
            {
                return this._documentList;
            }
            set
            {
                this._documentList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> DocumentsConfig
        {
            get
            {
                return this._documentsConfig;
            }
            set
            {
                this._documentsConfig = value;
            }
        }
        
        /// <summary>
        /// Tri-state like the other nullable bools. Using the value without checking HasValue
        /// throws InvalidOperationException when it is null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> CanChangeProfile
        {
            get
            {
                return this._canChangeProfile;
            }
            set
            {
                this._canChangeProfile = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetDataContract> AssociatedProcedures
        {
            get
            {
                return this._associatedProcedures;
            }
            set
            {
                this._associatedProcedures = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> CompanyGroupWithoutLeader
        {
            get
            {
                return this._companyGroupWithoutLeader;
            }
            set
            {
                this._companyGroupWithoutLeader = value;
            }
        }

        [MessageBodyMember()]
        public string DeactivateCompanyGroupMessage
        {
            get
            {
                return this._deactivateCompanyGroupMessage;
            }
            set
            {
                this._deactivateCompanyGroupMessage = value;
            }
        }

        [MessageBodyMember()]
        public string ActivateCompanyGroupMessage
        {
            get
            {
                return this._activateCompanyGroupMessage;
            }
            set
            {
                this._activateCompanyGroupMessage = value;
            }
        }

        [MessageBodyMember()]
        public string ActivateCompanyGroupLeaderMessage
        {
            get
            {
                return this._activateCompanyGroupLeaderMessage;
            }
            set
            {
                this._activateCompanyGroupLeaderMessage = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> BusinessIndicatorsActiveCCEBuyers
        {
            get
            {
                return this._businessIndicatorsActiveCCEBuyers;
            }
            set
            {
                this._businessIndicatorsActiveCCEBuyers = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BusinessIndicatorsActiveCCESuppliers
        {
            get
            {
                return this._businessIndicatorsActiveCCESuppliers;
            }
            set
            {
                this._businessIndicatorsActiveCCESuppliers = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> LatestSubmittedProposalDate
        {
            get
            {
                return this._latestSubmittedProposalDate;
            }
            set
            {
                this._latestSubmittedProposalDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> LatestAwardDate
        {
            get
            {
                return this._latestAwardDate;
            }
            set
            {
                this._latestAwardDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> LastUpdateDate
        {
            get
            {
                return this._lastUpdateDate;
            }
            set
            {
                this._lastUpdateDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<short> MemberGroupQuotaDecimalDigits
        {
            get
            {
                return this._memberGroupQuotaDecimalDigits;
            }
            set
            {
                this._memberGroupQuotaDecimalDigits = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShouldDisplayNonCompliancesTab
        {
            get
            {
                return this._shouldDisplayNonCompliancesTab;
            }
            set
            {
                this._shouldDisplayNonCompliancesTab = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetCompanyFeedbacksByCompanyQueryResultSetDataContract> NonCompliances
        {
            get
            {
                return this._nonCompliances;
            }
            set
            {
                this._nonCompliances = value;
            }
        }
        
        [MessageBodyMember()]
        public string NonCompliancesQuickSearchText
        {
            get
            {
                return this._nonCompliancesQuickSearchText;
            }
            set
            {
                this._nonCompliancesQuickSearchText = value;
            }
        }
        
        /// <summary>
        /// Because the underlying type is a value type, assigning a filter value stores a copy of
        /// it, unlike the list properties, which share references.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<CompanyFeedbackTypeFilterDataContract> CurrentNonComplianceTypeFilter
        {
            get
            {
                return this._currentNonComplianceTypeFilter;
            }
            set
            {
                this._currentNonComplianceTypeFilter = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<CompanyFeedbackStateFilterDataContract> CurrentNonComplianceStateFilter
        {
            get
            {
                return this._currentNonComplianceStateFilter;
            }
            set
            {
                this._currentNonComplianceStateFilter = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShouldDisplayRUES
        {
            get
            {
                return this._shouldDisplayRUES;
            }
            set
            {
                this._shouldDisplayRUES = value;
            }
        }
        
        [MessageBodyMember()]
        public string RUESCommunicationDialogTitle
        {
            get
            {
                return this._rUESCommunicationDialogTitle;
            }
            set
            {
                this._rUESCommunicationDialogTitle = value;
            }
        }
        
        [MessageBodyMember()]
        public string RUESCommunicationDialogError
        {
            get
            {
                return this._rUESCommunicationDialogError;
            }
            set
            {
                this._rUESCommunicationDialogError = value;
            }
        }

        [MessageBodyMember()]
        public string TimeZoneCode
        {
            get
            {
                return this._timeZoneCode;
            }
            set
            {
                this._timeZoneCode = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> JustificationsOfDeletedCompanies
        {
            get
            {
                return this._justificationsOfDeletedCompanies;
            }
            set
            {
                this._justificationsOfDeletedCompanies = value;
            }
        }

        /// <summary>
        /// Holds a single pair by reference. It is not looked up in
        /// JustificationsOfDeletedCompanies or added to it.
        /// </summary>
        [MessageBodyMember()]
        public KeyValuePairDataContract RejectJustificationOfCompanies
        {
            get
            {
                return this._rejectJustificationOfCompanies;
            }
            set
            {
                this._rejectJustificationOfCompanies = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<SpecialConditionsTypeDataContract> SpecialConditionsList
        {
            get
            {
                return this._specialConditionsList;
            }
            set
            {
                this._specialConditionsList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<NARPTypeDataContract> NARPList
        {
            get
            {
                return this._nARPList;
            }
            set
            {
                this._nARPList = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. It carries no MessageBodyMember attribute, so it is
        /// not written as a body part of this message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Returns the stored ExtensionDataObject, which is null until something assigns
                // it.
                return this._extensionDataField;
            }
            set
            {
                // Stores the given object without inspecting it. Null is allowed and clears any
                // extension data held.
                this._extensionDataField = value;
            }
        }
    }
}
