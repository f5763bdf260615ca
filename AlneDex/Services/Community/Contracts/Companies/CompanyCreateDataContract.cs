// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The company create on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// No DataMember here sets Name or Order, so each property's own name is its wire name and
        /// the DataContractSerializer writes these members in alphabetical order after the base
        /// EntityDataContract's members, not in the order declared here; renaming a property
        /// therefore changes the message shape. MembershipOption, like every nullable enum member
        /// below such as WantToDO, PaymentCondition and CompanySize, can be null, so "not given"
        /// stays distinct from the enum's zero member.
        /// </summary>
        [DataMember]
        public MembershipOptionDataContract? MembershipOption { get; set; }

        /// <summary>
        /// A plain string rather than an enum, so nothing in this contract limits which state names
        /// a caller may send.
        /// </summary>
        [DataMember]
        public string ActivationStateName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public string PaymentAccount { get; set; }

        [DataMember]
        public long? MainMarketId { get; set; }

        [DataMember]
        public long? SkinId { get; set; }

        /// <summary>
        /// IsActive is a non-nullable bool, so a message that omits it deserializes as false;
        /// unlike IsGroup just below, it cannot express "not given".
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }

        /// <summary>
        /// Typed as a CUD list, the same generic wrapper that CompanyAttributeCUDListDataContract
        /// builds from a create and an update contract, so nested group data travels inside this
        /// one create message.
        /// </summary>
        [DataMember]
        public GroupShareCUDListDataContract GroupCompanies { get; set; }

        [DataMember]
        public string MainCategorizationSystem { get; set; }

        [DataMember]
        public string DefaultLanguageCode { get; set; }

        [DataMember]
        public string CultureCode { get; set; }

        /// <summary>
        /// A single contact object from the Common contracts namespace, while AdditionalContacts
        /// further down is a CUD list from the same namespace; PrimaryContactId is a separate id,
        /// and nothing here checks that it agrees with this object.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        [DataMember]
        public string WebAddress { get; set; }

        [DataMember]
        public string VAT { get; set; }

        /// <summary>
        /// LogoImageKey and LogoImageName share their names with the two members of
        /// CompanyCompanyLogoDataContract, which carries them with only an Id; ResizedLogoImages
        /// below is a separate CUD list.
        /// </summary>
        [DataMember]
        public string LogoImageKey { get; set; }

        [DataMember]
        public string LogoImageName { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ResizedImageCUDListDataContract ResizedLogoImages { get; set; }

        [DataMember]
        public string DUNS { get; set; }

        [DataMember]
        public string FacebookUrl { get; set; }

        [DataMember]
        public string LinkedinUrl { get; set; }

        [DataMember]
        public string YouTubeUrl { get; set; }

        [DataMember]
        public string TwitterUrl { get; set; }

        /// <summary>
        /// NotificationsEmailAddress and NotificationsEmailAddressConfirmation are two independent
        /// strings; this class never compares them, so any check that they match is not part of
        /// this contract.
        /// </summary>
        [DataMember]
        public string NotificationsEmailAddress { get; set; }

        [DataMember]
        public string NotificationsEmailAddressConfirmation { get; set; }

        [DataMember]
        public long? PrimaryContactId { get; set; }

        [DataMember]
        public DateTime? Incorporation { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Tendering.CalvalioObjectCUDListDataContract CALVALIOMainCategory { get; set; }

        [DataMember]
        public FinancialCUDListDataContract FinancialRecords { get; set; }

        [DataMember]
        public string DescriptionContractOrder { get; set; }

        /// <summary>
        /// StartDateContractOrder and EndDateContractOrder are both nullable and unrelated here, so
        /// a message may carry either, both or neither, and nothing enforces start before end.
        /// </summary>
        [DataMember]
        public DateTime? StartDateContractOrder { get; set; }

        [DataMember]
        public DateTime? EndDateContractOrder { get; set; }

        [DataMember]
        public WantToDODataContract? WantToDO { get; set; }

        [DataMember]
        public PaymentConditionDataContract? PaymentCondition { get; set; }

        [DataMember]
        public PaymentMethodDataContract? PaymentMethod { get; set; }

        [DataMember]
        public PaymentFrequencyDataContract? PaymentFrequency { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// A list of bare long ids rather than nested contracts, the same shape used by
        /// MainSubjectOfActivityIds, RelatedDocumentsIds and CentralPurchasingBodiesIds further
        /// down.
        /// </summary>
        [DataMember]
        public CustomListDataContract<long> PortalsIds { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactCUDListDataContract AdditionalContacts { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted CompanyTypeId arrives as 0 rather than null, unlike the
        /// nullable MainMarketId and SkinId above.
        /// </summary>
        [DataMember]
        public long CompanyTypeId { get; set; }

        [DataMember]
        public bool SuggestedCompany { get; set; }

        /// <summary>
        /// The flag is a non-nullable bool while its start date, end date and document id below are
        /// nullable; nothing here ties them together, so a false flag can still travel with dates
        /// set.
        /// </summary>
        [DataMember]
        public bool FenlalioTrust { get; set; }

        [DataMember]
        public DateTime? FenlalioTrustStartDate { get; set; }

        [DataMember]
        public DateTime? FenlalioTrustEndDate { get; set; }

        [DataMember]
        public long? FenlalioTrustDocumentId { get; set; }

        [DataMember]
        public bool IsAccredited { get; set; }

        /// <summary>
        /// Raw bytes; the DataContractSerializer writes a byte array as base64 text, so the payload
        /// grows by about a third, for example 3,000 bytes become 4,000 characters.
        /// </summary>
        [DataMember]
        public byte[] RepresentativeCertificate { get; set; }

        [DataMember]
        public string LogicalId { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public string InvitationCode { get; set; }

        [DataMember]
        public bool IndependentWorker { get; set; }

        [DataMember]
        public bool AllowFenlalioConnect { get; set; }

        /// <summary>
        /// IsSupplier and IsBuyer are separate nullable flags rather than one enum, so a company
        /// can be marked as both, as neither, or leave either unstated.
        /// </summary>
        [DataMember]
        public bool? IsSupplier { get; set; }

        [DataMember]
        public bool? IsBuyer { get; set; }

        [DataMember]
        public string CreatedByCompanyCode { get; set; }

        [DataMember]
        public string CreatedByUserCode { get; set; }

        [DataMember]
        public string CatalogKey { get; set; }

        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public string CurriculumKey { get; set; }

        [DataMember]
        public string CurriculumName { get; set; }

        [DataMember]
        public bool? CanUsersConfigurateTheirDashboard { get; set; }

        [DataMember]
        public bool? DefineSeveralPurchasingBodies { get; set; }

        /// <summary>
        /// These two nullable flags share their names with
        /// CompanyCompanyTeamInformationDataContract, which carries them with Code; the two
        /// TeamsLimitedUsersAccess flags just below are non-nullable and arrive as false when
        /// omitted.
        /// </summary>
        [DataMember]
        public bool? TeamsManagementSettingsTeams { get; set; }

        [DataMember]
        public bool? TeamsManagementSettingsTeamsForAPP { get; set; }

        [DataMember]
        public bool TeamsLimitedUsersAccess { get; set; }

        [DataMember]
        public bool TeamsLimitedUsersAccessForAPP { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountNumberPrefix { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountBankCode { get; set; }

        [DataMember]
        public string AccountBankName { get; set; }

        /// <summary>
        /// AccountIBAN is a separate member from IBAN above, and all the account fields are free
        /// strings, so this contract applies no format and keeps neither IBAN value in step with
        /// the other.
        /// </summary>
        [DataMember]
        public string AccountIBAN { get; set; }

        [DataMember]
        public string AccountSWIFT { get; set; }

        [DataMember]
        public BankAccountTypeDataContract? AccountType { get; set; }

        [DataMember]
        public string ContactPersonEmployeeNumber { get; set; }

        [DataMember]
        public string ContactPersonWorkingPosition { get; set; }

        [DataMember]
        public CustomListDataContract<long> MainSubjectOfActivityIds { get; set; }

        [DataMember]
        public string OtherMainSubjectsOfActivity { get; set; }

        [DataMember]
        public string RegisterNumber { get; set; }

        [DataMember]
        public string SocialSecurityNumber { get; set; }

        [DataMember]
        public bool? IsNotRegistered { get; set; }

        [DataMember]
        public bool BannerIsActive { get; set; }

        [DataMember]
        public string BannerImageKey { get; set; }

        [DataMember]
        public string BannerImageName { get; set; }

        [DataMember]
        public string SecretKey { get; set; }

        [DataMember]
        public bool Inability { get; set; }

        [DataMember]
        public bool? IsSmallCompany { get; set; }

        /// <summary>
        /// CompanyAttributeCUDListDataContract pairs CompanyAttributeCreateDataContract with
        /// CompanyAttributeUpdateDataContract; the update type inherits
        /// CompanyAttributeDataContract, whose members match the create type's, so each attribute
        /// row has separate text, boolean, numeric and select option slots plus a Code.
        /// </summary>
        [DataMember]
        public CompanyAttributeCUDListDataContract ExtraAttributes { get; set; }

        [DataMember]
        public string PCICode { get; set; }

        [DataMember]
        public string CompanySectorCode { get; set; }

        [DataMember]
        public string CompanyBranchCode { get; set; }

        [DataMember]
        public string ScopeOfInfluenceCode { get; set; }

        [DataMember]
        public string TaxSystemCode { get; set; }

        [DataMember]
        public long? ParentCompanyId { get; set; }

        [DataMember]
        public CompanyIndustrialClassificationCUDListDataContract IndustrialClassifications { get; set; }

        [DataMember]
        public PartnerCompanyCUDListDataContract PartnerCompanies { get; set; }

        [DataMember]
        public CreationTypeDataContract? CreationType { get; set; }

        [DataMember]
        public CustomListDataContract<long> RelatedDocumentsIds { get; set; }

        [DataMember]
        public ExportFormatDataContract? ExportFormat { get; set; }

        [DataMember]
        public MainActivityDataContract? MainActivity { get; set; }

        [DataMember]
        public string OtherMainActivity { get; set; }

        [DataMember]
        public string BuyerProfileAddress { get; set; }

        [DataMember]
        public bool? SMECompany { get; set; }

        [DataMember]
        public string IdentifierTypeCode { get; set; }

        [DataMember]
        public string VKZType { get; set; }

        [DataMember]
        public string ERPID1 { get; set; }

        [DataMember]
        public string ERPID2 { get; set; }

        [DataMember]
        public string LGUNumber { get; set; }

        [DataMember]
        public CustomListDataContract<long> CentralPurchasingBodiesIds { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public long? TypeOfDocumentId { get; set; }

        [DataMember]
        public CompanySizeTypeDataContract? CompanySize { get; set; }

        [DataMember]
        public CompanyGroupDetailCUDListDataContract Details { get; set; }

        [DataMember]
        public bool? BelongsToEthnicGroup { get; set; }

        [DataMember]
        public NARPTypeDataContract? NARP { get; set; }

        [DataMember]
        public string IndigenousPeople { get; set; }

        [DataMember]
        public string RromPeople { get; set; }

        [DataMember]
        public SpecialConditionsTypeDataContract? SpecialConditions { get; set; }

        [DataMember]
        public bool? RegisteredInSGR { get; set; }

        [DataMember]
        public string SGRPCICode { get; set; }

        /// <summary>
        /// HasDisabilities is a nullable flag beside the Disabilities object on the next member;
        /// nothing in this class makes one depend on the other.
        /// </summary>
        [DataMember]
        public bool? HasDisabilities { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.DisabilitiesDataContract Disabilities { get; set; }

        /// <summary>
        /// Id sits near the end of the class, but declaration order has no effect on the wire; a
        /// message without it deserializes with Id as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string DefaultCurrencyCode { get; set; }

        /// <summary>
        /// CountryOrigin, CountryTender, CountryDivisionTender and MainCategory each travel as
        /// three loose strings, Code, Version and Norm; the contract does not group them, so
        /// nothing here keeps the three parts of one reference consistent.
        /// </summary>
        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryOriginVersion { get; set; }

        [DataMember]
        public string CountryOriginNorm { get; set; }

        [DataMember]
        public string CountryTenderCode { get; set; }

        [DataMember]
        public string CountryTenderVersion { get; set; }

        [DataMember]
        public string CountryTenderNorm { get; set; }

        [DataMember]
        public string CountryDivisionTenderCode { get; set; }

        [DataMember]
        public string CountryDivisionTenderVersion { get; set; }

        [DataMember]
        public string CountryDivisionTenderNorm { get; set; }

        [DataMember]
        public string MainCategoryCode { get; set; }

        [DataMember]
        public string MainCategoryVersion { get; set; }

        [DataMember]
        public string MainCategoryNorm { get; set; }

        /// <summary>
        /// A separate string from the MainCategory triple above; no link between the two is kept in
        /// this contract.
        /// </summary>
        [DataMember]
        public string MainCategoryDefaultCategoryCode { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }

        /// <summary>
        /// Code is a free string with no format applied here, and it is distinct from
        /// CreatedByCompanyCode above, which names another company.
        /// </summary>
        [DataMember]
        public string Code { get; set; }
    }
}
