/*
 * Converts an MVC company model into the service-layer contract used to create a company, through
 * the single static method TransformToCreate. Each model property is a wrapper that may be null or
 * hold no value. The method copies a property only when its wrapper exists and reports a value, so
 * absent fields keep the contract's own defaults. Nested objects and lists are handed to other
 * adapters: CompaniesModelsAdapter, CommonModelsAdapter, TenderingModelsAdapter and SOAAdapter. A
 * model equal to its type's default yields the contract type's default instead of an empty
 * contract.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Copies field by field from model into a freshly built contract. None of the reads
        /// depends on an earlier assignment, so each line stands alone. Example: if model.Name
        /// holds a value and model.LegalName is null, item.Name receives the value and
        /// item.LegalName is never assigned, so it stays at whatever CompanyCreateDataContract
        /// initializes it to. The caller owns the returned object; the method keeps no state
        /// between calls.
        /// </summary>
        public static CompanyCreateDataContract TransformToCreate(CompanyModel model)
        {
            // Starts from the contract type's default, so this is the value returned when no model
            // is supplied.
            var item = default(CompanyCreateDataContract);
            // Every copy below sits inside this guard, so a default model leaves item at its
            // default and no property of model is read.
            if (model != default(CompanyModel))
            {
                // The contract is only constructed once a model is known to exist, which keeps a
                // null input distinct from an input whose fields are all empty.
                item = new CompanyCreateDataContract();
                // InternalUID is copied unconditionally, with no HasValue test, unlike the wrapped
                // properties that follow.
                if (model != default(CompanyModel)) item.InternalUID = model.InternalUID;
                // The pattern from here on tests both that the wrapper object exists and that it
                // reports a value; a wrapper with HasValue false is treated the same as a missing
                // wrapper. The double .Value unwraps the wrapper and then its inner value, and
                // only the wrapper's HasValue is tested before that inner read.
                if (model.MembershipOption != null && model.MembershipOption.HasValue) item.MembershipOption = model.MembershipOption.Value.Value;
                if (model.ActivationStateName != null && model.ActivationStateName.HasValue) item.ActivationStateName = model.ActivationStateName.Value;
                // Single .Value lines assign the wrapper's content directly, so the contract
                // property and the wrapped value share a type.
                if (model.Name != null && model.Name.HasValue) item.Name = model.Name.Value;
                if (model.LegalName != null && model.LegalName.HasValue) item.LegalName = model.LegalName.Value;
                if (model.CommercialName != null && model.CommercialName.HasValue) item.CommercialName = model.CommercialName.Value;
                if (model.PaymentAccount != null && model.PaymentAccount.HasValue) item.PaymentAccount = model.PaymentAccount.Value;
                if (model.MainMarketId != null && model.MainMarketId.HasValue) item.MainMarketId = model.MainMarketId.Value;
                if (model.SkinId != null && model.SkinId.HasValue) item.SkinId = model.SkinId.Value;
                // IsActive is unwrapped twice like MembershipOption, while IsGroup on the next
                // line uses a single unwrap; the depth of unwrapping follows each property's
                // declared type and must be kept in step if either side's type changes.
                if (model.IsActive != null && model.IsActive.HasValue) item.IsActive = model.IsActive.Value.Value;
                if (model.IsGroup != null && model.IsGroup.HasValue) item.IsGroup = model.IsGroup.Value;
                // Collections have no HasValue gate: any non-null list is converted whole by the
                // TransformToCUDList overload matched to its element type. A null list leaves the
                // contract's list unset, while an empty list is still passed on for conversion.
                if (model.GroupCompanies != null) item.GroupCompanies = CompaniesModelsAdapter.TransformToCUDList(model.GroupCompanies);
                if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue) item.MainCategorizationSystem = model.MainCategorizationSystem.Value;
                if (model.DefaultLanguageCode != null && model.DefaultLanguageCode.HasValue) item.DefaultLanguageCode = model.DefaultLanguageCode.Value;
                if (model.CultureCode != null && model.CultureCode.HasValue) item.CultureCode = model.CultureCode.Value;
                // Contact is a nested object rather than a plain value, so after the presence test
                // it is converted by CommonModelsAdapter.Transform instead of being assigned
                // directly.
                if (model.Contact != null && model.Contact.HasValue) item.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
                if (model.WebAddress != null && model.WebAddress.HasValue) item.WebAddress = model.WebAddress.Value;
                if (model.VAT != null && model.VAT.HasValue) item.VAT = model.VAT.Value;
                if (model.LogoImageKey != null && model.LogoImageKey.HasValue) item.LogoImageKey = model.LogoImageKey.Value;
                if (model.LogoImageName != null && model.LogoImageName.HasValue) item.LogoImageName = model.LogoImageName.Value;
                // The resized logo images go through the CommonModelsAdapter list overload rather
                // than the companies one, because the overload is picked by where the element
                // model type is handled.
                if (model.ResizedLogoImages != null) item.ResizedLogoImages = CommonModelsAdapter.TransformToCUDList(model.ResizedLogoImages);
                if (model.DUNS != null && model.DUNS.HasValue) item.DUNS = model.DUNS.Value;
                if (model.FacebookUrl != null && model.FacebookUrl.HasValue) item.FacebookUrl = model.FacebookUrl.Value;
                if (model.LinkedinUrl != null && model.LinkedinUrl.HasValue) item.LinkedinUrl = model.LinkedinUrl.Value;
                if (model.YouTubeUrl != null && model.YouTubeUrl.HasValue) item.YouTubeUrl = model.YouTubeUrl.Value;
                if (model.TwitterUrl != null && model.TwitterUrl.HasValue) item.TwitterUrl = model.TwitterUrl.Value;
                if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue) item.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;
                if (model.NotificationsEmailAddressConfirmation != null && model.NotificationsEmailAddressConfirmation.HasValue) item.NotificationsEmailAddressConfirmation = model.NotificationsEmailAddressConfirmation.Value;
                if (model.PrimaryContactId != null && model.PrimaryContactId.HasValue) item.PrimaryContactId = model.PrimaryContactId.Value;
                if (model.Incorporation != null && model.Incorporation.HasValue) item.Incorporation = model.Incorporation.Value;
                // The category list is converted by TenderingModelsAdapter, which is why the
                // tendering models namespace is imported at the top of the file.
                if (model.CALVALIOMainCategory != null) item.CALVALIOMainCategory = TenderingModelsAdapter.TransformToCUDList(model.CALVALIOMainCategory);
                if (model.FinancialRecords != null) item.FinancialRecords = CompaniesModelsAdapter.TransformToCUDList(model.FinancialRecords);
                if (model.DescriptionContractOrder != null && model.DescriptionContractOrder.HasValue) item.DescriptionContractOrder = model.DescriptionContractOrder.Value;
                if (model.StartDateContractOrder != null && model.StartDateContractOrder.HasValue) item.StartDateContractOrder = model.StartDateContractOrder.Value;
                if (model.EndDateContractOrder != null && model.EndDateContractOrder.HasValue) item.EndDateContractOrder = model.EndDateContractOrder.Value;
                // From here the same gate-and-unwrap rule covers ordering, payment and portal
                // fields: the number of .Value reads mirrors whether the wrapped type itself
                // carries an inner value.
                if (model.WantToDO != null && model.WantToDO.HasValue) item.WantToDO = model.WantToDO.Value.Value;
                if (model.PaymentCondition != null && model.PaymentCondition.HasValue) item.PaymentCondition = model.PaymentCondition.Value.Value;
                if (model.PaymentMethod != null && model.PaymentMethod.HasValue) item.PaymentMethod = model.PaymentMethod.Value.Value;
                if (model.PaymentFrequency != null && model.PaymentFrequency.HasValue) item.PaymentFrequency = model.PaymentFrequency.Value.Value;
                if (model.IBAN != null && model.IBAN.HasValue) item.IBAN = model.IBAN.Value;
                // ID lists are converted by SOAAdapter.Transform, and, like the other lists, only
                // a null check guards them.
                if (model.PortalsIds != null) item.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                if (model.AdditionalContacts != null) item.AdditionalContacts = CommonModelsAdapter.TransformToCUDList(model.AdditionalContacts);
                if (model.CompanyTypeId != null && model.CompanyTypeId.HasValue) item.CompanyTypeId = model.CompanyTypeId.Value.Value;
                if (model.SuggestedCompany != null && model.SuggestedCompany.HasValue) item.SuggestedCompany = model.SuggestedCompany.Value.Value;
                if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue) item.FenlalioTrust = model.FenlalioTrust.Value.Value;
                // The trust start and end dates are copied independently, so one can be set
                // without the other; this method applies no check on their order or pairing.
                if (model.FenlalioTrustStartDate != null && model.FenlalioTrustStartDate.HasValue) item.FenlalioTrustStartDate = model.FenlalioTrustStartDate.Value;
                if (model.FenlalioTrustEndDate != null && model.FenlalioTrustEndDate.HasValue) item.FenlalioTrustEndDate = model.FenlalioTrustEndDate.Value;
                if (model.FenlalioTrustDocumentId != null && model.FenlalioTrustDocumentId.HasValue) item.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value;
                if (model.IsAccredited != null && model.IsAccredited.HasValue) item.IsAccredited = model.IsAccredited.Value.Value;
                if (model.RepresentativeCertificate != null && model.RepresentativeCertificate.HasValue) item.RepresentativeCertificate = model.RepresentativeCertificate.Value;
                if (model.LogicalId != null && model.LogicalId.HasValue) item.LogicalId = model.LogicalId.Value;
                if (model.ExternalId != null && model.ExternalId.HasValue) item.ExternalId = model.ExternalId.Value;
                if (model.InvitationCode != null && model.InvitationCode.HasValue) item.InvitationCode = model.InvitationCode.Value;
                if (model.IndependentWorker != null && model.IndependentWorker.HasValue) item.IndependentWorker = model.IndependentWorker.Value.Value;
                if (model.AllowFenlalioConnect != null && model.AllowFenlalioConnect.HasValue) item.AllowFenlalioConnect = model.AllowFenlalioConnect.Value.Value;
                // IsSupplier and IsBuyer are copied as separate flags, and nothing here enforces
                // that either or both are set.
                if (model.IsSupplier != null && model.IsSupplier.HasValue) item.IsSupplier = model.IsSupplier.Value;
                if (model.IsBuyer != null && model.IsBuyer.HasValue) item.IsBuyer = model.IsBuyer.Value;
                if (model.CreatedByCompanyCode != null && model.CreatedByCompanyCode.HasValue) item.CreatedByCompanyCode = model.CreatedByCompanyCode.Value;
                if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue) item.CreatedByUserCode = model.CreatedByUserCode.Value;
                if (model.CatalogKey != null && model.CatalogKey.HasValue) item.CatalogKey = model.CatalogKey.Value;
                if (model.CatalogName != null && model.CatalogName.HasValue) item.CatalogName = model.CatalogName.Value;
                if (model.CurriculumKey != null && model.CurriculumKey.HasValue) item.CurriculumKey = model.CurriculumKey.Value;
                if (model.CurriculumName != null && model.CurriculumName.HasValue) item.CurriculumName = model.CurriculumName.Value;
                if (model.CanUsersConfigurateTheirDashboard != null && model.CanUsersConfigurateTheirDashboard.HasValue) item.CanUsersConfigurateTheirDashboard = model.CanUsersConfigurateTheirDashboard.Value;
                if (model.DefineSeveralPurchasingBodies != null && model.DefineSeveralPurchasingBodies.HasValue) item.DefineSeveralPurchasingBodies = model.DefineSeveralPurchasingBodies.Value;
                if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue) item.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
                if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue) item.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
                if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue) item.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;
                if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue) item.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue) item.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
                if (model.AccountName != null && model.AccountName.HasValue) item.AccountName = model.AccountName.Value;
                if (model.AccountNumberPrefix != null && model.AccountNumberPrefix.HasValue) item.AccountNumberPrefix = model.AccountNumberPrefix.Value;
                if (model.AccountNumber != null && model.AccountNumber.HasValue) item.AccountNumber = model.AccountNumber.Value;
                if (model.AccountBankCode != null && model.AccountBankCode.HasValue) item.AccountBankCode = model.AccountBankCode.Value;
                if (model.AccountBankName != null && model.AccountBankName.HasValue) item.AccountBankName = model.AccountBankName.Value;
                if (model.AccountIBAN != null && model.AccountIBAN.HasValue) item.AccountIBAN = model.AccountIBAN.Value;
                if (model.AccountSWIFT != null && model.AccountSWIFT.HasValue) item.AccountSWIFT = model.AccountSWIFT.Value;
                if (model.AccountType != null && model.AccountType.HasValue) item.AccountType = model.AccountType.Value.Value;
                if (model.ContactPersonEmployeeNumber != null && model.ContactPersonEmployeeNumber.HasValue) item.ContactPersonEmployeeNumber = model.ContactPersonEmployeeNumber.Value;
                if (model.ContactPersonWorkingPosition != null && model.ContactPersonWorkingPosition.HasValue) item.ContactPersonWorkingPosition = model.ContactPersonWorkingPosition.Value;
                // The subject-of-activity IDs are a list converted by SOAAdapter, while the
                // free-text field on the next line is a wrapped scalar copied only when it holds a
                // value.
                if (model.MainSubjectOfActivityIds != null) item.MainSubjectOfActivityIds = SOAAdapter.Transform(model.MainSubjectOfActivityIds);
                if (model.OtherMainSubjectsOfActivity != null && model.OtherMainSubjectsOfActivity.HasValue) item.OtherMainSubjectsOfActivity = model.OtherMainSubjectsOfActivity.Value;
                if (model.RegisterNumber != null && model.RegisterNumber.HasValue) item.RegisterNumber = model.RegisterNumber.Value;
                if (model.SocialSecurityNumber != null && model.SocialSecurityNumber.HasValue) item.SocialSecurityNumber = model.SocialSecurityNumber.Value;
                if (model.IsNotRegistered != null && model.IsNotRegistered.HasValue) item.IsNotRegistered = model.IsNotRegistered.Value;
                if (model.BannerIsActive != null && model.BannerIsActive.HasValue) item.BannerIsActive = model.BannerIsActive.Value.Value;
                if (model.BannerImageKey != null && model.BannerImageKey.HasValue) item.BannerImageKey = model.BannerImageKey.Value;
                if (model.BannerImageName != null && model.BannerImageName.HasValue) item.BannerImageName = model.BannerImageName.Value;
                if (model.SecretKey != null && model.SecretKey.HasValue) item.SecretKey = model.SecretKey.Value;
                if (model.Inability != null && model.Inability.HasValue) item.Inability = model.Inability.Value.Value;
                if (model.IsSmallCompany != null && model.IsSmallCompany.HasValue) item.IsSmallCompany = model.IsSmallCompany.Value;
                // Extra attributes reuse a CompaniesModelsAdapter list overload, so any change to
                // that overload's element mapping also changes what this create contract carries.
                if (model.ExtraAttributes != null) item.ExtraAttributes = CompaniesModelsAdapter.TransformToCUDList(model.ExtraAttributes);
                if (model.PCICode != null && model.PCICode.HasValue) item.PCICode = model.PCICode.Value;
                if (model.CompanySectorCode != null && model.CompanySectorCode.HasValue) item.CompanySectorCode = model.CompanySectorCode.Value;
                if (model.CompanyBranchCode != null && model.CompanyBranchCode.HasValue) item.CompanyBranchCode = model.CompanyBranchCode.Value;
                if (model.ScopeOfInfluenceCode != null && model.ScopeOfInfluenceCode.HasValue) item.ScopeOfInfluenceCode = model.ScopeOfInfluenceCode.Value;
                if (model.TaxSystemCode != null && model.TaxSystemCode.HasValue) item.TaxSystemCode = model.TaxSystemCode.Value;
                if (model.ParentCompanyId != null && model.ParentCompanyId.HasValue) item.ParentCompanyId = model.ParentCompanyId.Value;
                if (model.IndustrialClassifications != null) item.IndustrialClassifications = CompaniesModelsAdapter.TransformToCUDList(model.IndustrialClassifications);
                if (model.PartnerCompanies != null) item.PartnerCompanies = CompaniesModelsAdapter.TransformToCUDList(model.PartnerCompanies);
                if (model.CreationType != null && model.CreationType.HasValue) item.CreationType = model.CreationType.Value.Value;
                // Related document IDs follow the same null-only gate as the other SOAAdapter
                // lists, so an empty list is still converted and assigned.
                if (model.RelatedDocumentsIds != null) item.RelatedDocumentsIds = SOAAdapter.Transform(model.RelatedDocumentsIds);
                if (model.ExportFormat != null && model.ExportFormat.HasValue) item.ExportFormat = model.ExportFormat.Value.Value;
                if (model.MainActivity != null && model.MainActivity.HasValue) item.MainActivity = model.MainActivity.Value.Value;
                if (model.OtherMainActivity != null && model.OtherMainActivity.HasValue) item.OtherMainActivity = model.OtherMainActivity.Value;
                if (model.BuyerProfileAddress != null && model.BuyerProfileAddress.HasValue) item.BuyerProfileAddress = model.BuyerProfileAddress.Value;
                if (model.SMECompany != null && model.SMECompany.HasValue) item.SMECompany = model.SMECompany.Value;
                if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue) item.IdentifierTypeCode = model.IdentifierTypeCode.Value;
                if (model.VKZType != null && model.VKZType.HasValue) item.VKZType = model.VKZType.Value;
                if (model.ERPID1 != null && model.ERPID1.HasValue) item.ERPID1 = model.ERPID1.Value;
                if (model.ERPID2 != null && model.ERPID2.HasValue) item.ERPID2 = model.ERPID2.Value;
                if (model.LGUNumber != null && model.LGUNumber.HasValue) item.LGUNumber = model.LGUNumber.Value;
                if (model.CentralPurchasingBodiesIds != null) item.CentralPurchasingBodiesIds = SOAAdapter.Transform(model.CentralPurchasingBodiesIds);
                if (model.Origin != null && model.Origin.HasValue) item.Origin = model.Origin.Value;
                if (model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue) item.TypeOfDocumentId = model.TypeOfDocumentId.Value;
                if (model.CompanySize != null && model.CompanySize.HasValue) item.CompanySize = model.CompanySize.Value.Value;
                // Details is another companies-level list and is converted whole whenever the
                // model's list is not null.
                if (model.Details != null) item.Details = CompaniesModelsAdapter.TransformToCUDList(model.Details);
                if (model.BelongsToEthnicGroup != null && model.BelongsToEthnicGroup.HasValue) item.BelongsToEthnicGroup = model.BelongsToEthnicGroup.Value;
                if (model.NARP != null && model.NARP.HasValue) item.NARP = model.NARP.Value.Value;
                if (model.IndigenousPeople != null && model.IndigenousPeople.HasValue) item.IndigenousPeople = model.IndigenousPeople.Value;
                if (model.RromPeople != null && model.RromPeople.HasValue) item.RromPeople = model.RromPeople.Value;
                if (model.SpecialConditions != null && model.SpecialConditions.HasValue) item.SpecialConditions = model.SpecialConditions.Value.Value;
                if (model.RegisteredInSGR != null && model.RegisteredInSGR.HasValue) item.RegisteredInSGR = model.RegisteredInSGR.Value;
                if (model.SGRPCICode != null && model.SGRPCICode.HasValue) item.SGRPCICode = model.SGRPCICode.Value;
                if (model.HasDisabilities != null && model.HasDisabilities.HasValue) item.HasDisabilities = model.HasDisabilities.Value;
                // Disabilities is a nested value object and, like Contact, is converted by
                // CommonModelsAdapter.Transform only when its wrapper reports a value.
                if (model.Disabilities != null && model.Disabilities.HasValue) item.Disabilities = CommonModelsAdapter.Transform(model.Disabilities.Value);
                // Id is copied only when supplied; a model without it leaves the contract's Id at
                // its initial value.
                if (model.Id != null && model.Id.HasValue) item.Id = model.Id.Value.Value;
                // The country, category and time-zone fields below each pair a code with its own
                // version and norm. Each of these is copied on its own test, so a code can arrive
                // without its version or norm.
                if (model.DefaultCurrencyCode != null && model.DefaultCurrencyCode.HasValue) item.DefaultCurrencyCode = model.DefaultCurrencyCode.Value;
                if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue) item.CountryOriginCode = model.CountryOriginCode.Value;
                if (model.CountryOriginVersion != null && model.CountryOriginVersion.HasValue) item.CountryOriginVersion = model.CountryOriginVersion.Value;
                if (model.CountryOriginNorm != null && model.CountryOriginNorm.HasValue) item.CountryOriginNorm = model.CountryOriginNorm.Value;
                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue) item.CountryTenderCode = model.CountryTenderCode.Value;
                if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue) item.CountryTenderVersion = model.CountryTenderVersion.Value;
                if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue) item.CountryTenderNorm = model.CountryTenderNorm.Value;
                if (model.CountryDivisionTenderCode != null && model.CountryDivisionTenderCode.HasValue) item.CountryDivisionTenderCode = model.CountryDivisionTenderCode.Value;
                if (model.CountryDivisionTenderVersion != null && model.CountryDivisionTenderVersion.HasValue) item.CountryDivisionTenderVersion = model.CountryDivisionTenderVersion.Value;
                if (model.CountryDivisionTenderNorm != null && model.CountryDivisionTenderNorm.HasValue) item.CountryDivisionTenderNorm = model.CountryDivisionTenderNorm.Value;
                if (model.MainCategoryCode != null && model.MainCategoryCode.HasValue) item.MainCategoryCode = model.MainCategoryCode.Value;
                if (model.MainCategoryVersion != null && model.MainCategoryVersion.HasValue) item.MainCategoryVersion = model.MainCategoryVersion.Value;
                if (model.MainCategoryNorm != null && model.MainCategoryNorm.HasValue) item.MainCategoryNorm = model.MainCategoryNorm.Value;
                if (model.MainCategoryDefaultCategoryCode != null && model.MainCategoryDefaultCategoryCode.HasValue) item.MainCategoryDefaultCategoryCode = model.MainCategoryDefaultCategoryCode.Value;
                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue) item.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                // Code is the last field copied; any new property added to the model needs its own
                // line in this sequence, because nothing here maps properties automatically.
                if (model.Code != null && model.Code.HasValue) item.Code = model.Code.Value;
            }
            // Returns either the filled contract or, when the guard above failed, the default
            // value set at the start.
            return item;
        }
    }
}
