// Stand-in for the product's own code: a user of the community services (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries a user's members to and from the service. It derives from EntityDataContract, and
    /// UserCreateDataContract and UserUpdateDataContract derive from it without adding anything, so
    /// a member added here goes out with all three. No DataMember sets Name or Order. Each wire
    /// name is therefore the property name, and after the base type's members the members are
    /// ordered ordinally by name, which is the order they are written in here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserDataContract : EntityDataContract
    {
        /// <summary>
        /// Nullable, so an unset date goes out as a null element rather than as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? AccessUnlockDate { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public DateTime? BirthDate { get; set; }

        [DataMember]
        public UserBlockReasonDataContract? BlockingReason { get; set; }

        [DataMember]
        public string CAT { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CompleteName { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CultureCode { get; set; }

        [DataMember]
        public string DefaultApplicationUserProfileName { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.DisabilitiesDataContract Disabilities { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public EducationalLevelTypeDataContract? EducationalLevel { get; set; }

        [DataMember]
        public string EmployeeNumber { get; set; }

        [DataMember]
        public GendersDataContract? Gender { get; set; }

        [DataMember]
        public bool? HasAccessToAllProcedures { get; set; }

        [DataMember]
        public bool? HasDisabilities { get; set; }

        /// <summary>
        /// Ordinal ordering puts IDCard before Id, because 'D' sorts before 'd'; that is why it
        /// sits here.
        /// </summary>
        [DataMember]
        public IDCardDataContract IDCard { get; set; }

        /// <summary>
        /// Nullable here, while the users search row declares Id as a plain long.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        /// <summary>
        /// 'H' sorts before 'd', so InHighContrastMode comes before IndependentWork on the wire.
        /// </summary>
        [DataMember]
        public bool? InHighContrastMode { get; set; }

        [DataMember]
        public bool? IndependentWork { get; set; }

        [DataMember]
        public bool? IsBlocked { get; set; }

        [DataMember]
        public bool? IsDeleted { get; set; }

        [DataMember]
        public bool? IsDraft { get; set; }

        [DataMember]
        public bool? IsFirstLogin { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string OldId { get; set; }

        [DataMember]
        public DateTime? RegistrationDate { get; set; }

        [DataMember]
        public string SecurityAnswer { get; set; }

        [DataMember]
        public string SecurityQuestion { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract? SelectedSecurityQuestion { get; set; }

        [DataMember]
        public SocialStratumTypeDataContract? SocialStratum { get; set; }

        [DataMember]
        public string Surname { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }

        [DataMember]
        public TitlesDataContract? Title { get; set; }

        /// <summary>
        /// UserTypeDataContract declares only Normal as an EnumMember, so a non-null Type holding
        /// any other number cannot be serialized.
        /// </summary>
        [DataMember]
        public UserTypeDataContract? Type { get; set; }

        [DataMember]
        public string UserCulture { get; set; }

        [DataMember]
        public string UserImage { get; set; }

        [DataMember]
        public string UserImageDataCrop { get; set; }

        [DataMember]
        public string UserPhotoFileId { get; set; }

        [DataMember]
        public UserAccessCUDListDataContract UsersAccess { get; set; }

        [DataMember]
        public bool? WasCreatedByOthers { get; set; }

        /// <summary>
        /// The lower-case first letter is the wire name exactly as written. Ordinal ordering sorts
        /// it after every upper-case name, which is why it comes last, and renaming it changes what
        /// the other side reads.
        /// </summary>
        [DataMember]
        public bool? isCompanyDefaultSettings { get; set; }
    }
}
