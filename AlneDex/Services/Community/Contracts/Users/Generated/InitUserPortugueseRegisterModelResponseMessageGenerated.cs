// Stand-in for the product's own code: the generated base of the response message of the Community users service's InitUserPortugueseRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the Portuguese user registration: the user to register and its access, the certificate choices, the
    /// choices of its lists (titles, genders, identity cards, companies, relying parties, security questions, time zones,
    /// locations), the terms of use and the user names suggested.</summary>
    [MessageContract]
    public class InitUserPortugueseRegisterModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// InitUserSpanishRegisterModelResponseMessageGenerated derives from this class and adds
        /// only CompanyId. Any member added, renamed or removed here therefore changes the Spanish
        /// registration message body as well.
        /// </summary>
        [MessageBodyMember]
        public string AppletInitData { get; set; }

        [MessageBodyMember]
        public UserDataContract UserToRegister { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract UserAccess { get; set; }

        [MessageBodyMember]
        public BusinessCertificateDataContract BusinessCertificate { get; set; }

        /// <summary>
        /// Like the other bool? members here, this one keeps three states, so null (never set)
        /// stays distinct from an explicit false or true.
        /// </summary>
        [MessageBodyMember]
        public bool? GeneralRegistrationConditions { get; set; }

        [MessageBodyMember]
        public bool? AcceptTermsOfUse { get; set; }

        [MessageBodyMember]
        public bool? AddQualifiedCertificate { get; set; }

        [MessageBodyMember]
        public bool? AddAuthenticationCertificateLater { get; set; }

        /// <summary>
        /// The certificate arrives as raw bytes, which the data contract serializer writes as
        /// base64 text inside the XML body.
        /// </summary>
        [MessageBodyMember]
        public byte[] QualifiedCertificateData { get; set; }

        [MessageBodyMember]
        public string CertificateQualification { get; set; }

        [MessageBodyMember]
        public string RequestCertificateData { get; set; }

        [MessageBodyMember]
        public bool? RequestCertificate { get; set; }

        [MessageBodyMember]
        public string CertificateRequestDirectory { get; set; }

        /// <summary>
        /// Password and RepeatPassword are independent strings, as are Code and CodeConfirmation
        /// and the two CertificateRequestPassword members. No member of this class compares any
        /// pair.
        /// </summary>
        [MessageBodyMember]
        public string Password { get; set; }

        [MessageBodyMember]
        public string RepeatPassword { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TitlesDataContract> UserTitles { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> UserGender { get; set; }

        [MessageBodyMember]
        public string UserName { get; set; }

        [MessageBodyMember]
        public string UserJobTitles { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<IDCardTypeDataContract> UserIDCardType { get; set; }

        [MessageBodyMember]
        public string Code { get; set; }

        [MessageBodyMember]
        public string CodeConfirmation { get; set; }

        /// <summary>
        /// CompanyIndex is a nullable int position. It is separate from the long ids in CompanyIds,
        /// and null means no position is set.
        /// </summary>
        [MessageBodyMember]
        public int? CompanyIndex { get; set; }

        [MessageBodyMember]
        public string AnotherCompany { get; set; }

        /// <summary>
        /// Company data appears in three shapes here. CompaniesList holds autocomplete result rows,
        /// CompanyIds holds only long ids, and SearchParams holds whole CompanyDataContract items.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyInfoForAutocompleteQueryResultSetDataContract> CompaniesList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CompanyIds { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> SearchParams { get; set; }

        /// <summary>
        /// SearchParamsVAT is a single string, not a list like SearchParams beside it.
        /// </summary>
        [MessageBodyMember]
        public string SearchParamsVAT { get; set; }

        [MessageBodyMember]
        public string CertificateRequestPassword { get; set; }

        [MessageBodyMember]
        public string CertificateRequestPasswordConfirmation { get; set; }

        [MessageBodyMember]
        public string CurrentLanguage { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RelyingPartyDataContract> RelyingPartyList { get; set; }

        /// <summary>
        /// The terms-of-use version is a nullable long id. It sits apart from AcceptTermsOfUse and
        /// GeneralRegistrationConditions, which are bool? flags.
        /// </summary>
        [MessageBodyMember]
        public long? ActiveTermsOfUseVersion { get; set; }

        [MessageBodyMember]
        public bool? CanDoRegistration { get; set; }

        [MessageBodyMember]
        public string CompanyName { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public bool? AssociateDigitalCertificate { get; set; }

        [MessageBodyMember]
        public bool? CardInserted { get; set; }

        [MessageBodyMember]
        public string FullName { get; set; }

        /// <summary>
        /// SuggestedUsernames holds whole UserAccessDataContract items, not plain strings as
        /// UserName does.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<UserAccessDataContract> SuggestedUsernames { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserRegisterSecurityQuestionDataContract> SecurityQuestionList { get; set; }

        /// <summary>
        /// NewUserId stays null until a value is assigned, so a missing id is distinct from any
        /// real one.
        /// </summary>
        [MessageBodyMember]
        public long? NewUserId { get; set; }

        [MessageBodyMember]
        public string TitleImageUploader { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataDataContract> TimeZoneList { get; set; }

        /// <summary>
        /// TimeZoneList and LocationsList use the same item types as Timezones and LocationsList in
        /// InitUserEditModelResponseMessageGenerated: TimeZoneRefDataDataContract and
        /// LocationRefDataDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> LocationsList { get; set; }
    }
}
