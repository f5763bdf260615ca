// Stand-in for the product's own code: the response message InitCompanyRegistryConfigEditModelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the CompanyRegistryConfigEdit screen: the registry configuration, the group, field, option and document in edition, and the lists its fields choose from.</summary>
    [MessageContract]
    public class InitCompanyRegistryConfigEditModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// The message has 24 body members and no Order set, so WCF writes them alphabetically
        /// rather than in this order. Grouping the properties here has no effect on the message,
        /// but renaming one moves it.
        /// </summary>
        [MessageBodyMember]
        public CompanyRegistryConfigUpdateDataContract Config { get; set; }

        [MessageBodyMember]
        public CompanyRegistryFieldGroupUpdateDataContract GroupInEdition { get; set; }

        [MessageBodyMember]
        public CompanyRegistryFieldUpdateDataContract FieldInEdition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WantToDODataContract> WantToDOList { get; set; }

        /// <summary>
        /// SelectedActionsKeys holds ints, while the WantToDOList entries beside it are whole data
        /// contracts, and nothing in this message checks that each key matches an entry.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<int> SelectedActionsKeys { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryKnownFieldDataContract> KnownFieldList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldDataContract> AvailableCustomFields { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> PortalList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> MarketList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<int> FieldGroupPositionList { get; set; }

        /// <summary>
        /// This string pairs with FieldType2AddOptions below, as SelectedDocType2Add does with
        /// DocType2AddOptions and SelectedCountryCode with AvailableCountries. The message does not
        /// require the string to be one of the list's entries, and null is allowed.
        /// </summary>
        [MessageBodyMember]
        public string SelectedFieldType2Add { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> FieldType2AddOptions { get; set; }

        [MessageBodyMember]
        public string SelectedDocType2Add { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> DocType2AddOptions { get; set; }

        [MessageBodyMember]
        public CompanyRegistryFieldDocUpdateDataContract CustomDocInEdition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyRegistryFieldDataTypeDataContract> DataTypeList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateList { get; set; }

        [MessageBodyMember]
        public string SelectedCountryCode { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> AvailableCountries { get; set; }

        /// <summary>
        /// PreviousPosition is the only nullable number here, so null, for no value, stays separate
        /// from zero, while FieldGroupPositionList holds plain ints.
        /// </summary>
        [MessageBodyMember]
        public int? PreviousPosition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedLines { get; set; }

        /// <summary>
        /// This member and GroupInEdition, FieldInEdition and CustomDocInEdition are separate
        /// reference members, so any of them may be null whether or not Config is set.
        /// </summary>
        [MessageBodyMember]
        public CompanyRegistryFieldOptionUpdateDataContract CompanyRegistryFieldOptionInEdition { get; set; }

        [MessageBodyMember]
        public string MultiLanguageSelectedCompanyRegistryFieldOption { get; set; }

        [MessageBodyMember]
        public string MultiLanguageBaseSelectedLanguage { get; set; }
    }
}
