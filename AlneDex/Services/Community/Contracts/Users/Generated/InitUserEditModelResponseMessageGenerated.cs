// Stand-in for the product's own code: the generated base of the response message of the Community users service's InitUserEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.SupportData;

    /// <summary>The model of the user edit: the user and its access, the choices of its lists (documents, time zones, languages, titles, genders, levels, strata, locations), its companies and memberships, and the current location.</summary>
    [MessageContract]
    public class InitUserEditModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// Each property carries its own MessageBodyMember attribute, so under this WCF message
        /// contract each one travels as a separate element of the message body. Every list member
        /// is a CustomListDataContract of its item type.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemDataContract> TypeOfDocumentsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataDataContract> Timezones { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetVerticalLanguagesQueryResultSetDataContract> SelectableLanguages { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> OwnerCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MembershipGetByUserQueryResultSetDataContract> OwnerMemberships { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MembershipDataContract> MembershipsUpdated { get; set; }

        /// <summary>
        /// Companies are carried here as bare long ids. OwnerCompanies, by contrast, carries whole
        /// CompanyDataContract items.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedCompanies { get; set; }

        /// <summary>
        /// Because this is a nullable bool, null (never set) stays distinct from an explicit false.
        /// DisplayYoungGroupInfo, a plain bool, cannot make that distinction and is false when it
        /// is never set.
        /// </summary>
        [MessageBodyMember]
        public bool? ShowFields { get; set; }

        [MessageBodyMember]
        public UserDataContract CurrentUser { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TitlesDataContract> UserTitleList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RelyingPartyDataContract> RelyingPartyList { get; set; }

        /// <summary>
        /// The entries are GendersDataContract values, and that enum declares only Male and Female.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> UserGender { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract CurrentUserAccess { get; set; }

        /// <summary>
        /// Password and PasswordConfirmation are two independent strings, and nothing in this class
        /// compares them. A check that they match has to happen wherever this message is filled or
        /// read.
        /// </summary>
        [MessageBodyMember]
        public string PasswordConfirmation { get; set; }

        [MessageBodyMember]
        public string Password { get; set; }

        /// <summary>
        /// NumberExample and DateTimeExample are strings, so they carry already-formatted text
        /// rather than numeric or date values.
        /// </summary>
        [MessageBodyMember]
        public string NumberExample { get; set; }

        [MessageBodyMember]
        public string DateTimeExample { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketplaceConfigurationDataContract> MarketplaceConfigurationList { get; set; }

        /// <summary>
        /// LocationsList and FoundLocations hold the same item type, LocationRefDataDataContract.
        /// CurrentLocation uses a different type, LocationDataContract, so the two cannot be
        /// assigned to each other.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> LocationsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EducationalLevelTypeDataContract> EducationalLevelList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SocialStratumTypeDataContract> SocialStratumList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> FoundLocations { get; set; }

        [MessageBodyMember]
        public LocationDataContract CurrentLocation { get; set; }

        /// <summary>
        /// The selected country, province and city are carried only as names, not as ids or
        /// location objects.
        /// </summary>
        [MessageBodyMember]
        public string SelectedCountryName { get; set; }

        [MessageBodyMember]
        public string SelectedProvinceName { get; set; }

        [MessageBodyMember]
        public string SelectedCityName { get; set; }

        /// <summary>
        /// As a non-nullable bool, this member is always present in the body and reads false unless
        /// it is set.
        /// </summary>
        [MessageBodyMember]
        public bool DisplayYoungGroupInfo { get; set; }
    }
}
