/*
 * Holds the response data for choosing message recipients in a tendering procedure, as a WCF
 * message contract built on ResponseMessageDataContract. Every public property except
 * ExtensionData is marked MessageBodyMember, so each one travels as its own part of the message
 * body. Each property is a bare get/set over one private field with no checks or conversions, so a
 * caller reads back exactly what the service stored. Members are strings, CustomListDataContract
 * lists, a search-criteria object or Nullable values, where null means nothing was set.
 * SendMessageRecipientsGroupPublic is the only plain bool. No constructor is declared, so the
 * compiler supplies a public parameterless one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectMessageRecipientsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backs PPI as a free string; nothing in this class limits its length or format, and null
        /// is allowed.
        /// </summary>
        private string _pPI;
        /// <summary>
        /// Nullable, so an absent id (null) stays distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _invitationConfigId;
        /// <summary>
        /// This and the next identifier are plain strings with no format check here; null and empty
        /// are both accepted and are different values.
        /// </summary>
        private string _requestUniqueIdentifier;
        private string _buyerDossierUniqueIdentifier;
        /// <summary>
        /// Has three states: true, false, or null when the service did not set it. Handle null as
        /// its own case rather than as false.
        /// </summary>
        private System.Nullable<bool> _inboxIsSealed;
        /// <summary>
        /// Both states are value types wrapped in Nullable, so a missing state arrives as null
        /// instead of the type's default value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> _buyerDossierBaseState;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> _requestState;
        /// <summary>
        /// Holds the recipients already chosen. A null list and an empty list are different values,
        /// and readers should handle both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SelectedMessageRecipientDataContract> _companiesMessageRecipients;
        /// <summary>
        /// Paired by name with CompaniesMessageRecipientsSearchResult; the class does not check
        /// that the result list came from these criteria.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.GetCompaniesAvailableToSendMessageQueryParametersDataContract _companiesMessageRecipientsSearchCriteria;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetCompaniesAvailableToSendMessageQueryResultSetDataContract> _companiesMessageRecipientsSearchResult;
        /// <summary>
        /// Holds selected recipients as plain strings, apart from CompaniesMessageRecipients;
        /// setting one list never changes the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedCompaniesMessageRecipients;
        /// <summary>
        /// SelectedRecipientGroup and SelectedRecipientGroupItems are independent members; nothing
        /// here keeps the items consistent with the chosen group.
        /// </summary>
        private string _selectedRecipientGroup;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedRecipientGroupItems;
        /// <summary>
        /// Start index, end index and page number are separate nullable ints that the class does
        /// not relate to each other, so start 20 with end 10 would be stored as given.
        /// </summary>
        private System.Nullable<int> _companiesToInviteStartIndex;
        private System.Nullable<int> _companiesToInviteEndIndex;
        private System.Nullable<int> _companiesToInvitePageNumber;
        /// <summary>
        /// Null means the service did not set the flag; it is not the same as false.
        /// </summary>
        private System.Nullable<bool> _procedureHasInvitation;
        /// <summary>
        /// The ForSearch pair mirrors SelectedRecipientGroup and SelectedRecipientGroupItems but is
        /// stored separately, so the search selection and the chosen selection can differ.
        /// </summary>
        private string _selectedRecipientGroupForSearch;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _selectedRecipientGroupItemsForSearch;
        /// <summary>
        /// Both lists hold reference data contracts and stay null when the service sets none.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _invitedCompanies;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> _countryList;
        /// <summary>
        /// Nullable, so "no group" (null) is distinct from the group type's default value.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientsGroupDataContract> _messageRecipientsGroup;
        /// <summary>
        /// Unlike the other flags this is a plain bool, so it always has a value and reads false
        /// unless the service sets it to true.
        /// </summary>
        private bool _sendMessageRecipientsGroupPublic;

        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization; the unknown
        /// data it holds is reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// MessageBodyMember makes this property one part of the message body; the getter and
        /// setter only read and write the backing field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> InvitationConfigId
        {
            get
            {
                return this._invitationConfigId;
            }
            set
            {
                this._invitationConfigId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InboxIsSealed
        {
            get
            {
                return this._inboxIsSealed;
            }
            set
            {
                this._inboxIsSealed = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> BuyerDossierBaseState
        {
            get
            {
                return this._buyerDossierBaseState;
            }
            set
            {
                this._buyerDossierBaseState = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract> RequestState
        {
            get
            {
                return this._requestState;
            }
            set
            {
                this._requestState = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SelectedMessageRecipientDataContract> CompaniesMessageRecipients
        {
            get
            {
                return this._companiesMessageRecipients;
            }
            set
            {
                this._companiesMessageRecipients = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.GetCompaniesAvailableToSendMessageQueryParametersDataContract CompaniesMessageRecipientsSearchCriteria
        {
            get
            {
                return this._companiesMessageRecipientsSearchCriteria;
            }
            set
            {
                this._companiesMessageRecipientsSearchCriteria = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetCompaniesAvailableToSendMessageQueryResultSetDataContract> CompaniesMessageRecipientsSearchResult
        {
            get
            {
                return this._companiesMessageRecipientsSearchResult;
            }
            set
            {
                this._companiesMessageRecipientsSearchResult = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedCompaniesMessageRecipients
        {
            get
            {
                return this._selectedCompaniesMessageRecipients;
            }
            set
            {
                this._selectedCompaniesMessageRecipients = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedRecipientGroup
        {
            get
            {
                return this._selectedRecipientGroup;
            }
            set
            {
                this._selectedRecipientGroup = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedRecipientGroupItems
        {
            get
            {
                return this._selectedRecipientGroupItems;
            }
            set
            {
                this._selectedRecipientGroupItems = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompaniesToInviteStartIndex
        {
            get
            {
                return this._companiesToInviteStartIndex;
            }
            set
            {
                this._companiesToInviteStartIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompaniesToInviteEndIndex
        {
            get
            {
                return this._companiesToInviteEndIndex;
            }
            set
            {
                this._companiesToInviteEndIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CompaniesToInvitePageNumber
        {
            get
            {
                return this._companiesToInvitePageNumber;
            }
            set
            {
                this._companiesToInvitePageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ProcedureHasInvitation
        {
            get
            {
                return this._procedureHasInvitation;
            }
            set
            {
                this._procedureHasInvitation = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedRecipientGroupForSearch
        {
            get
            {
                return this._selectedRecipientGroupForSearch;
            }
            set
            {
                this._selectedRecipientGroupForSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SelectedRecipientGroupItemsForSearch
        {
            get
            {
                return this._selectedRecipientGroupItemsForSearch;
            }
            set
            {
                this._selectedRecipientGroupItemsForSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> InvitedCompanies
        {
            get
            {
                return this._invitedCompanies;
            }
            set
            {
                this._invitedCompanies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> CountryList
        {
            get
            {
                return this._countryList;
            }
            set
            {
                this._countryList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageRecipientsGroupDataContract> MessageRecipientsGroup
        {
            get
            {
                return this._messageRecipientsGroup;
            }
            set
            {
                this._messageRecipientsGroup = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool SendMessageRecipientsGroupPublic
        {
            get
            {
                return this._sendMessageRecipientsGroupPublic;
            }
            set
            {
                this._sendMessageRecipientsGroupPublic = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. On read, the data contract serializer stores members
        /// it does not know here, and on write it emits them again, so a round trip does not drop
        /// them. It has no MessageBodyMember attribute, so it is not a body part of its own.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
