/*
 * Holds the body parts of a WCF response message on ResponseMessageDataContract: paging values,
 * search criteria and results, the selected companies, and the current request and invitation.
 * Each property is a private field with a plain getter and setter, and only members marked
 * MessageBodyMember go into the message body. Nothing here fills, validates or relates the
 * members, so a new instance has all of them null. Keeping them consistent is up to the code that
 * builds the response. A partial subclass in the Tendering namespace derives from it without
 * adding members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.Services.Community.Contracts.Interests;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.ReferenceData.Services.Contracts.Core;


    [MessageContract]
    public partial class InitInviteMoreSuppliersModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// VCModelKey is an opaque string to this class, stored and returned unchanged.
        /// </summary>
        private string _vCModelKey;
        /// <summary>
        /// Unlike the invitation-configuration response, criteria and results here use the
        /// AfterPublish variants of the company search contracts, so the two responses' search
        /// members are not interchangeable.
        /// </summary>
        private CompanySearchWithInterestsAfterPublishQueryParametersDataContract _companiesToInviteSearchCriteria;
        /// <summary>
        /// This list of category types sits beside a single CompanySearchCategory and a
        /// CurrentCategory of yet another type. The three are held separately with no link
        /// enforced.
        /// </summary>
        private CustomListDataContract<CategoryTypeRefDataDataContract> _categoryTypes;
        private CategoryRefDataDataContract _companySearchCategory;
        private CategorizationDataContract _currentCategory;
        private CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> _companiesToInviteSearchResult;
        /// <summary>
        /// The strings are held as given, and the setter accepts null, an empty list or duplicate
        /// entries alike.
        /// </summary>
        private CustomListDataContract<string> _selectedCompaniesToInvite;
        /// <summary>
        /// These paging values are independent nullable ints. StartIndex 0, EndIndex 24 and
        /// PageNumber 1 are stored as given, and null for any of them means that value was not set.
        /// </summary>
        private int? _companiesToInviteStartIndex;
        private int? _companiesToInviteEndIndex;
        private int? _companiesToInvitePageNumber;
        private string _supplierBusinessCardName;
        /// <summary>
        /// This is a plain string with no format check, so a null or empty identifier is stored as
        /// is.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        private ProcedureRequestDataContract _currentRequest;
        private InvitationConfigDataContract _currentInvitation;

        /// <summary>
        /// This field stays out of the message body because its ExtensionData property has no
        /// MessageBodyMember attribute, not because of NonSerialized.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public string VCModelKey
        {
            get
            {
                return _vCModelKey;
            }
            set
            {
                _vCModelKey = value;
            }
        }

        /// <summary>
        /// The criteria are stored by reference, so changes a caller makes to the object after
        /// assignment show up in this message.
        /// </summary>
        [MessageBodyMember]
        public CompanySearchWithInterestsAfterPublishQueryParametersDataContract CompaniesToInviteSearchCriteria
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
        public CustomListDataContract<CategoryTypeRefDataDataContract> CategoryTypes
        {
            get
            {
                return _categoryTypes;
            }
            set
            {
                _categoryTypes = value;
            }
        }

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
        public CategorizationDataContract CurrentCategory
        {
            get
            {
                return _currentCategory;
            }
            set
            {
                _currentCategory = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> CompaniesToInviteSearchResult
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
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return _contractNoticeUniqueIdentifier;
            }
            set
            {
                _contractNoticeUniqueIdentifier = value;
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

        /// <summary>
        /// The invitation type matches CurrentRequestInvitations in the invitation-configuration
        /// response, but here the member is named CurrentInvitation. Mapping code must use the
        /// right name for each.
        /// </summary>
        [MessageBodyMember]
        public InvitationConfigDataContract CurrentInvitation
        {
            get
            {
                return _currentInvitation;
            }
            set
            {
                _currentInvitation = value;
            }
        }
        /// <summary>
        /// This is the IExtensibleDataObject member. The accessors just hold whatever
        /// ExtensionDataObject is assigned, null included.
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
