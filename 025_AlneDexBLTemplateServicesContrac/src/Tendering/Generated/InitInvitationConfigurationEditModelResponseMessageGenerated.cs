/*
 * Holds the body parts of a WCF response message built on ResponseMessageDataContract. Every
 * public property is a private field behind a plain getter and setter. Each property marked
 * MessageBodyMember is written to and read from the message body. No accessor validates, defaults
 * or links values, so a new instance has every member null. Any agreement between related members,
 * such as the paging numbers or the removal flag and its ID list, rests on the code that fills the
 * message. ExtensionData is the one property left out of the body. A partial subclass in the
 * Tendering namespace derives from this type without adding members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Interests;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.ReferenceData.Services.Contracts.Core;


    [MessageContract]
    public partial class InitInvitationConfigurationEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// None of these fields has an initializer, so strings, lists, data contracts and nullable
        /// values all start as null. A reader must treat a null member as not supplied, not as
        /// empty or false.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        private string _legalFrameworkCountryCode;
        private ProcedureRequestDataContract _currentRequest;
        private RequestAmendmentDataContract _currentAmendment;
        private InvitationConfigDataContract _currentRequestInvitations;
        private CustomListDataContract<InvitedPartiesDataContract> _invitedParties;
        private string _supplierBusinessCardName;
        private string _customSupplierBusinessCardName;
        /// <summary>
        /// Nullable value types let the message say there is no card type or location with null,
        /// instead of falling back to the type's default value.
        /// </summary>
        private CardTypeDataContract? _supplierBusinessCardType;
        private CardLocationDataContract? _supplierBusinessCardLocation;
        /// <summary>
        /// Nullable bools give three states: null when the producer leaves the flag unset,
        /// otherwise true or false. Reading .Value on a null flag throws InvalidOperationException.
        /// </summary>
        private bool? _canShowEvaluationColumn;
        private string _pPI;
        private string _procedureProfileName;
        private string _market;
        /// <summary>
        /// Null means no base price was provided, which a reader can tell apart from an explicit
        /// price of 0m.
        /// </summary>
        private decimal? _basePrice;
        private PartyDataContract _originatorParty;
        private CustomListDataContract<long> _invitedPartiesIdsToRemove;
        private bool? _removeSuppliersFromList;
        private CustomListDataContract<string> _selectedCompaniesToInvite;
        private CompanySearchWithInterestsQueryParametersDataContract _companiesToInviteSearchCriteria;
        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesToInviteSearchResult;
        private CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract> _companiesToInviteByCategorySearchResult;
        /// <summary>
        /// These three nullable ints are independent and nothing checks them against each other.
        /// StartIndex 10, EndIndex 19 and PageNumber 2 are stored exactly as given, as is any other
        /// combination.
        /// </summary>
        private int? _companiesToInviteStartIndex;
        private int? _companiesToInviteEndIndex;
        private int? _companiesToInvitePageNumber;
        private InvitedPartiesDataContract _currentInvitedParty;
        private CategoryRefDataDataContract _companySearchCategory;
        private string _categorizationSystemUniqueName;
        private string _buyerDossierMainCategoryTypeCode;
        private string _buyerDossierMainCategoryCode;
        private CustomListDataContract<ContactEmailContactDataContract> _notificationSenderEmails;
        private CustomListDataContract<InvitationScopeTypeDataContract> _invitationScopes;
        private CustomListDataContract<NotificationSenderTypeDataContract> _notificationSenderTypes;
        private bool? _catalogChanged;
        private string _supplierFilterText;
        private string _manualSuppliersInvitation;
        private string _countryRootCode;

        /// <summary>
        /// The NonSerialized attribute concerns runtime serialization of [Serializable] types. What
        /// keeps this field out of the message contract body is that its ExtensionData property has
        /// no MessageBodyMember attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// In a message contract only members marked MessageBodyMember or MessageHeader are
        /// serialized, so a property added without this attribute never reaches the other side.
        /// With no Order set, WCF orders body parts by name rather than by declaration order.
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get
            {
                // The getter returns the stored reference itself, so changes made through it to
                // the data contract also change this message's content.
                return _currentStep;
            }
            set
            {
                // The setter stores the value as is with no null or validation check, so null is
                // accepted and replaces any earlier step.
                _currentStep = value;
            }
        }

        [MessageBodyMember]
        public string LegalFrameworkCountryCode
        {
            get
            {
                return _legalFrameworkCountryCode;
            }
            set
            {
                _legalFrameworkCountryCode = value;
            }
        }

        [MessageBodyMember]
        public ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return _currentRequest;
            }
            set
            {
                _currentRequest = value;
            }
        }

        [MessageBodyMember]
        public RequestAmendmentDataContract CurrentAmendment
        {
            get
            {
                return _currentAmendment;
            }
            set
            {
                _currentAmendment = value;
            }
        }

        [MessageBodyMember]
        public InvitationConfigDataContract CurrentRequestInvitations
        {
            get
            {
                return _currentRequestInvitations;
            }
            set
            {
                _currentRequestInvitations = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<InvitedPartiesDataContract> InvitedParties
        {
            get
            {
                return _invitedParties;
            }
            // The setter keeps the caller's list reference rather than a copy, so items added to
            // that list after assignment are carried by this message too.
            set
            {
                _invitedParties = value;
            }
        }

        [MessageBodyMember]
        public string SupplierBusinessCardName
        {
            get
            {
                return _supplierBusinessCardName;
            }
            set
            {
                _supplierBusinessCardName = value;
            }
        }

        [MessageBodyMember]
        public string CustomSupplierBusinessCardName
        {
            get
            {
                return _customSupplierBusinessCardName;
            }
            set
            {
                _customSupplierBusinessCardName = value;
            }
        }

        [MessageBodyMember]
        public CardTypeDataContract? SupplierBusinessCardType
        {
            get
            {
                return _supplierBusinessCardType;
            }
            set
            {
                _supplierBusinessCardType = value;
            }
        }

        [MessageBodyMember]
        public CardLocationDataContract? SupplierBusinessCardLocation
        {
            get
            {
                return _supplierBusinessCardLocation;
            }
            set
            {
                _supplierBusinessCardLocation = value;
            }
        }

        [MessageBodyMember]
        public bool? CanShowEvaluationColumn
        {
            get
            {
                return _canShowEvaluationColumn;
            }
            set
            {
                _canShowEvaluationColumn = value;
            }
        }

        /// <summary>
        /// PPI is a plain string with no format check, set independently of ProcedureProfileName
        /// and Market.
        /// </summary>
        [MessageBodyMember]
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }

        [MessageBodyMember]
        public string ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            set
            {
                _procedureProfileName = value;
            }
        }

        [MessageBodyMember]
        public string Market
        {
            get
            {
                return _market;
            }
            set
            {
                _market = value;
            }
        }

        [MessageBodyMember]
        public decimal? BasePrice
        {
            get
            {
                return _basePrice;
            }
            set
            {
                _basePrice = value;
            }
        }

        [MessageBodyMember]
        public PartyDataContract OriginatorParty
        {
            get
            {
                return _originatorParty;
            }
            set
            {
                _originatorParty = value;
            }
        }

        /// <summary>
        /// These IDs are longs. Nothing here ties this list to InvitedParties or to
        /// RemoveSuppliersFromList, so three IDs stored with the flag false or null stay unchanged.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> InvitedPartiesIdsToRemove
        {
            get
            {
                return _invitedPartiesIdsToRemove;
            }
            set
            {
                _invitedPartiesIdsToRemove = value;
            }
        }

        [MessageBodyMember]
        public bool? RemoveSuppliersFromList
        {
            get
            {
                return _removeSuppliersFromList;
            }
            set
            {
                _removeSuppliersFromList = value;
            }
        }

        /// <summary>
        /// Company entries are held as strings, unlike the long IDs in InvitedPartiesIdsToRemove.
        /// Duplicates are not filtered here, so the same entry can appear twice.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<string> SelectedCompaniesToInvite
        {
            get
            {
                return _selectedCompaniesToInvite;
            }
            set
            {
                _selectedCompaniesToInvite = value;
            }
        }

        /// <summary>
        /// The search parameters and the two result lists below are separate members. A
        /// CompanySearchWithInterests result list and an InterestGetByFilters result list can both
        /// be set at once, and neither is derived from the criteria here.
        /// </summary>
        [MessageBodyMember]
        public CompanySearchWithInterestsQueryParametersDataContract CompaniesToInviteSearchCriteria
        {
            get
            {
                return _companiesToInviteSearchCriteria;
            }
            set
            {
                _companiesToInviteSearchCriteria = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesToInviteSearchResult
        {
            get
            {
                return _companiesToInviteSearchResult;
            }
            set
            {
                _companiesToInviteSearchResult = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract> CompaniesToInviteByCategorySearchResult
        {
            get
            {
                return _companiesToInviteByCategorySearchResult;
            }
            set
            {
                _companiesToInviteByCategorySearchResult = value;
            }
        }

        [MessageBodyMember]
        public int? CompaniesToInviteStartIndex
        {
            get
            {
                return _companiesToInviteStartIndex;
            }
            set
            {
                _companiesToInviteStartIndex = value;
            }
        }

        [MessageBodyMember]
        public int? CompaniesToInviteEndIndex
        {
            get
            {
                return _companiesToInviteEndIndex;
            }
            set
            {
                _companiesToInviteEndIndex = value;
            }
        }

        [MessageBodyMember]
        public int? CompaniesToInvitePageNumber
        {
            get
            {
                return _companiesToInvitePageNumber;
            }
            set
            {
                _companiesToInvitePageNumber = value;
            }
        }

        /// <summary>
        /// This holds a single InvitedPartiesDataContract beside the InvitedParties list. The two
        /// are stored independently, so this item need not be one of the list's entries.
        /// </summary>
        [MessageBodyMember]
        public InvitedPartiesDataContract CurrentInvitedParty
        {
            get
            {
                return _currentInvitedParty;
            }
            set
            {
                _currentInvitedParty = value;
            }
        }

        /// <summary>
        /// CompanySearchCategory, CategorizationSystemUniqueName and the two BuyerDossier codes
        /// below are stored as separate values, with no lookup or consistency check between the
        /// category object and the codes.
        /// </summary>
        [MessageBodyMember]
        public CategoryRefDataDataContract CompanySearchCategory
        {
            get
            {
                return _companySearchCategory;
            }
            set
            {
                _companySearchCategory = value;
            }
        }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }
            set
            {
                _categorizationSystemUniqueName = value;
            }
        }

        [MessageBodyMember]
        public string BuyerDossierMainCategoryTypeCode
        {
            get
            {
                return _buyerDossierMainCategoryTypeCode;
            }
            set
            {
                _buyerDossierMainCategoryTypeCode = value;
            }
        }

        [MessageBodyMember]
        public string BuyerDossierMainCategoryCode
        {
            get
            {
                return _buyerDossierMainCategoryCode;
            }
            set
            {
                _buyerDossierMainCategoryCode = value;
            }
        }

        /// <summary>
        /// These are three lists of different element types. Each may be null or empty, and the
        /// setters accept either.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ContactEmailContactDataContract> NotificationSenderEmails
        {
            get
            {
                return _notificationSenderEmails;
            }
            set
            {
                _notificationSenderEmails = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<InvitationScopeTypeDataContract> InvitationScopes
        {
            get
            {
                return _invitationScopes;
            }
            set
            {
                _invitationScopes = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<NotificationSenderTypeDataContract> NotificationSenderTypes
        {
            get
            {
                return _notificationSenderTypes;
            }
            set
            {
                _notificationSenderTypes = value;
            }
        }

        /// <summary>
        /// Like the other flags this is nullable, so an unset CatalogChanged is null rather than
        /// false.
        /// </summary>
        [MessageBodyMember]
        public bool? CatalogChanged
        {
            get
            {
                return _catalogChanged;
            }
            set
            {
                _catalogChanged = value;
            }
        }

        [MessageBodyMember]
        public string SupplierFilterText
        {
            get
            {
                return _supplierFilterText;
            }
            set
            {
                _supplierFilterText = value;
            }
        }

        [MessageBodyMember]
        public string ManualSuppliersInvitation
        {
            get
            {
                return _manualSuppliersInvitation;
            }
            set
            {
                _manualSuppliersInvitation = value;
            }
        }

        /// <summary>
        /// This is a separate string from LegalFrameworkCountryCode. Nothing here derives one from
        /// the other or checks that they agree.
        /// </summary>
        [MessageBodyMember]
        public string CountryRootCode
        {
            get
            {
                return _countryRootCode;
            }
            set
            {
                _countryRootCode = value;
            }
        }
        /// <summary>
        /// Implements IExtensibleDataObject, the interface DataContractSerializer uses to keep data
        /// it cannot map to a known member. The accessors only pass the stored object through, and
        /// it may be null.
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
