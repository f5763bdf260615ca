// Stand-in for the product's own code: the response message of the Community users service's InitUserRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the user registration: the user to register and its access, the certificate choices, the choices of
    /// its lists (titles, genders, educational levels, identity cards, companies, security questions, time zones, locations), the
    /// terms of use and the user names suggested (the members the registration's FillModel reads; the security question chosen, the
    /// new user's id and the young group mark are always read, so they are not nullable).</summary>
    [MessageContract]
    public class InitUserRegisterModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Nullable flags such as this one can be sent as null, which is distinct from false, so a
        /// reader has to handle three states rather than two.
        /// </summary>
        [MessageBodyMember]
        public bool? AcceptTermsOfUse { get; set; }

        [MessageBodyMember]
        public long? ActiveTermsOfUseVersion { get; set; }

        [MessageBodyMember]
        public bool? AddAuthenticationCertificateLater { get; set; }

        [MessageBodyMember]
        public string AddPhotoToolTip { get; set; }

        [MessageBodyMember]
        public bool? AddQualifiedCertificate { get; set; }

        [MessageBodyMember]
        public string AnotherCompany { get; set; }

        [MessageBodyMember]
        public bool? CanDoRegistration { get; set; }

        [MessageBodyMember]
        public string CertificateQualification { get; set; }

        [MessageBodyMember]
        public string CertificateRequestDirectory { get; set; }

        /// <summary>
        /// CertificateRequestPassword and its confirmation travel as two separate plain strings;
        /// nothing in this message checks that they match.
        /// </summary>
        [MessageBodyMember]
        public string CertificateRequestPassword { get; set; }

        [MessageBodyMember]
        public string CertificateRequestPasswordConfirmation { get; set; }

        /// <summary>
        /// Code and CodeConfirmation are another separate pair of strings, carried side by side in
        /// the same way as the two password pairs.
        /// </summary>
        [MessageBodyMember]
        public string Code { get; set; }

        [MessageBodyMember]
        public string CodeConfirmation { get; set; }

        /// <summary>
        /// This list holds autocomplete result rows, while CompanyIds holds bare ids and
        /// SearchParams holds full company contracts; the three are unrelated members, so filling
        /// one leaves the others null.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyInfoForAutocompleteQueryResultSetDataContract> CompaniesList { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CompanyIds { get; set; }

        [MessageBodyMember]
        public int? CompanyIndex { get; set; }

        [MessageBodyMember]
        public string CompanyName { get; set; }

        [MessageBodyMember]
        public string CurrentLanguage { get; set; }

        /// <summary>
        /// This is a plain bool, so it reads false whenever the sender leaves it unset.
        /// </summary>
        [MessageBodyMember]
        public bool DisplayYoungGroupInfo { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EducationalLevelTypeDataContract> EducationalLevelList { get; set; }

        /// <summary>
        /// GenderList has the same element type as UserGender, but the two are separate body
        /// members, so filling one leaves the other null.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> GenderList { get; set; }

        [MessageBodyMember]
        public bool? GeneralRegistrationConditions { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> LocationsList { get; set; }

        /// <summary>
        /// This is a non-nullable long, so it arrives as 0 when unset, and a receiver cannot tell
        /// "no user yet" from an id of 0.
        /// </summary>
        [MessageBodyMember]
        public long NewUserId { get; set; }

        /// <summary>
        /// Password and RepeatPassword are separate plain strings; any check that they are equal
        /// happens outside this message.
        /// </summary>
        [MessageBodyMember]
        public string Password { get; set; }

        /// <summary>
        /// This holds the certificate as raw bytes; when XML-serialized, a byte array is written as
        /// base64 text.
        /// </summary>
        [MessageBodyMember]
        public byte[] QualifiedCertificateData { get; set; }

        [MessageBodyMember]
        public string RepeatPassword { get; set; }

        [MessageBodyMember]
        public bool? RequestCertificate { get; set; }

        [MessageBodyMember]
        public string RequestCertificateData { get; set; }

        /// <summary>
        /// Despite its name, this holds company contracts rather than a query-parameters type;
        /// SearchParamsVAT beside it is a single string.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> SearchParams { get; set; }

        [MessageBodyMember]
        public string SearchParamsVAT { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserRegisterSecurityQuestionDataContract> SecurityQuestionList { get; set; }

        /// <summary>
        /// This is a reference type, so it can still be null on the wire even though it is declared
        /// without a nullable mark.
        /// </summary>
        [MessageBodyMember]
        public UserRegisterSecurityQuestionDataContract SelectedSecurityQuestion { get; set; }

        /// <summary>
        /// Suggestions reuse UserAccessDataContract, the same type as the single UserAccess member
        /// below, with one entry per suggested access.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<UserAccessDataContract> SuggestedUsernames { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataDataContract> TimeZoneList { get; set; }

        [MessageBodyMember]
        public string TitleImageUploader { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract UserAccess { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GendersDataContract> UserGender { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<IDCardTypeDataContract> UserIDCardType { get; set; }

        [MessageBodyMember]
        public string UserJobTitles { get; set; }

        [MessageBodyMember]
        public string UserName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TitlesDataContract> UserTitles { get; set; }

        /// <summary>
        /// The user being registered travels as a full UserDataContract, separate from its
        /// UserAccess and from the flat strings such as UserName.
        /// </summary>
        [MessageBodyMember]
        public UserDataContract UserToRegister { get; set; }
    }
}
