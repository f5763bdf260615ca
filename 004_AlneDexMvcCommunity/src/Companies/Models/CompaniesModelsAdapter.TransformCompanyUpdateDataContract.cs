/*
 * Merges a company update contract from the services layer into the MVC company view model, field
 * by field, and returns the model. A null contract changes nothing and returns the given model,
 * even when that model is null. Otherwise a missing model is created first. Each field that is
 * copied gets both its Value and its OriginalValue, so the two are equal afterwards. Most fields
 * are copied only when the contract's value is non-null, so a partial contract updates some fields
 * and leaves the rest, while a set of fields is always overwritten. Nested parts go to other
 * Transform overloads of this adapter, to CommonModelsAdapter or to TenderingModelsAdapter, and
 * each receives the model's current value as its merge target.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.SOA;
namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transform Company update data contract to Company View Model
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.CompanyModel Transform(AlneDex.Mvc.Community.Companies.Models.CompanyModel model, AlneDex.Services.Community.Contracts.Companies.CompanyUpdateDataContract dc)
        {
            // A null contract skips the whole body, and the model is returned exactly as passed.
            // If the caller also passed a null model, the result is null, so callers that may pass
            // both as null must handle a null return.
            if (dc != null)
            {
                // A null model is replaced by a new CompanyModel, so one call can build a fresh
                // view model from a contract. In that case the caller sees the new object only
                // through the return value, not through its own variable.
                if (model == null)
                {
                    // Every step below reads a wrapper property such as model.Id and sets members
                    // on it with no null check. The code therefore relies on each wrapper being
                    // non-null on the model, including one just constructed here. A null wrapper
                    // would throw NullReferenceException at its first assignment.
                    model = new AlneDex.Mvc.Community.Companies.Models.CompanyModel();
                }

                // InternalUID is assigned directly rather than through a Value and OriginalValue
                // pair, unlike every other field in this method, and it is never guarded by a null
                // check.
                model.InternalUID = dc.InternalUID;
                // Id through CommercialName are also copied with no null check, so dc's value
                // always wins. For example, if the model holds Name "A" and dc.Name is null, the
                // model ends with both Name.Value and Name.OriginalValue null.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the Value just assigned, so the pair matches
                // afterwards. Any later comparison of the two finds no pending change on this
                // field, even if the user had edited it before this call.
                model.Id.OriginalValue = model.Id.Value;
                model.MembershipOption.Value = dc.MembershipOption;
                model.MembershipOption.OriginalValue = model.MembershipOption.Value;
                model.ActivationStateName.Value = dc.ActivationStateName;
                model.ActivationStateName.OriginalValue = model.ActivationStateName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                model.CommercialName.Value = dc.CommercialName;
                model.CommercialName.OriginalValue = model.CommercialName.Value;
                // From here on, most fields follow one rule: a null in dc means "no value
                // supplied", and the model keeps both its earlier Value and its earlier
                // OriginalValue. For example, Value a with OriginalValue b and a null
                // dc.PaymentAccount leaves a and b as they were. So a pending difference survives
                // only on fields skipped this way.
                if (dc.PaymentAccount != null)
                {
                    model.PaymentAccount.Value = dc.PaymentAccount;
                    model.PaymentAccount.OriginalValue = model.PaymentAccount.Value;
                }
                // MainMarketId and SkinId are guarded separately, so a contract may replace one
                // and leave the other as the model already had it.
                if (dc.MainMarketId != null)
                {
                    model.MainMarketId.Value = dc.MainMarketId;
                    model.MainMarketId.OriginalValue = model.MainMarketId.Value;
                }
                if (dc.SkinId != null)
                {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }
                // IsActive is copied with no null check, so dc's value always replaces the
                // model's. This applies to IsActive, CompanyTypeId, SuggestedCompany,
                // FenlalioTrust, IsAccredited, IndependentWorker, AllowFenlalioConnect, the two
                // TeamsLimitedUsersAccess fields, BannerIsActive, Inability, the three
                // CountryOrigin fields and VersionNumber.
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                // IsGroup is conditional even though it sits right after the unconditional
                // IsActive, so a null here keeps the model's existing group flag.
                if (dc.IsGroup != null)
                {
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
                // GroupCompanies goes through another Transform overload of this class, chosen by
                // the type of dc.GroupCompanies, with the model's current value passed as the
                // target. Whatever object that call returns is stored in Value before
                // OriginalValue is copied from it.
                if (dc.GroupCompanies != null)
                {
                    model.GroupCompanies.Value = Transform(model.GroupCompanies.Value, dc.GroupCompanies);
                    model.GroupCompanies.OriginalValue = model.GroupCompanies.Value;
                }
                // MainCategorizationSystem, DefaultLanguageCode and CultureCode are plain values,
                // each with its own null check. The language code and the culture code can
                // therefore be changed by different contracts without touching each other.
                if (dc.MainCategorizationSystem != null)
                {
                    model.MainCategorizationSystem.Value = dc.MainCategorizationSystem;
                    model.MainCategorizationSystem.OriginalValue = model.MainCategorizationSystem.Value;
                }
                if (dc.DefaultLanguageCode != null)
                {
                    model.DefaultLanguageCode.Value = dc.DefaultLanguageCode;
                    model.DefaultLanguageCode.OriginalValue = model.DefaultLanguageCode.Value;
                }
                if (dc.CultureCode != null)
                {
                    model.CultureCode.Value = dc.CultureCode;
                    model.CultureCode.OriginalValue = model.CultureCode.Value;
                }
                // Contact is converted by CommonModelsAdapter.Transform, which receives the
                // model's existing contact as its target. The object it returns becomes both Value
                // and OriginalValue.
                if (dc.Contact != null)
                {
                    model.Contact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                if (dc.WebAddress != null)
                {
                    model.WebAddress.Value = dc.WebAddress;
                    model.WebAddress.OriginalValue = model.WebAddress.Value;
                }
                if (dc.VAT != null)
                {
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                // The logo key, the logo name and the resized logo images are checked one by one.
                // A contract with a new key but a null name leaves the old name next to the new
                // key.
                if (dc.LogoImageKey != null)
                {
                    model.LogoImageKey.Value = dc.LogoImageKey;
                    model.LogoImageKey.OriginalValue = model.LogoImageKey.Value;
                }
                if (dc.LogoImageName != null)
                {
                    model.LogoImageName.Value = dc.LogoImageName;
                    model.LogoImageName.OriginalValue = model.LogoImageName.Value;
                }
                if (dc.ResizedLogoImages != null)
                {
                    model.ResizedLogoImages.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.ResizedLogoImages.Value, dc.ResizedLogoImages);
                    model.ResizedLogoImages.OriginalValue = model.ResizedLogoImages.Value;
                }
                if (dc.DUNS != null)
                {
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }
                // Each social network address has its own null check, and each is only copied as
                // given. This method does no validation or reformatting of them.
                if (dc.FacebookUrl != null)
                {
                    model.FacebookUrl.Value = dc.FacebookUrl;
                    model.FacebookUrl.OriginalValue = model.FacebookUrl.Value;
                }
                if (dc.LinkedinUrl != null)
                {
                    model.LinkedinUrl.Value = dc.LinkedinUrl;
                    model.LinkedinUrl.OriginalValue = model.LinkedinUrl.Value;
                }
                if (dc.YouTubeUrl != null)
                {
                    model.YouTubeUrl.Value = dc.YouTubeUrl;
                    model.YouTubeUrl.OriginalValue = model.YouTubeUrl.Value;
                }
                if (dc.TwitterUrl != null)
                {
                    model.TwitterUrl.Value = dc.TwitterUrl;
                    model.TwitterUrl.OriginalValue = model.TwitterUrl.Value;
                }
                // The notification address and its confirmation are copied independently, and
                // nothing in this method compares them. A contract carrying only one of the two
                // updates only that one.
                if (dc.NotificationsEmailAddress != null)
                {
                    model.NotificationsEmailAddress.Value = dc.NotificationsEmailAddress;
                    model.NotificationsEmailAddress.OriginalValue = model.NotificationsEmailAddress.Value;
                }
                if (dc.NotificationsEmailAddressConfirmation != null)
                {
                    model.NotificationsEmailAddressConfirmation.Value = dc.NotificationsEmailAddressConfirmation;
                    model.NotificationsEmailAddressConfirmation.OriginalValue = model.NotificationsEmailAddressConfirmation.Value;
                }
                if (dc.PrimaryContactId != null)
                {
                    model.PrimaryContactId.Value = dc.PrimaryContactId;
                    model.PrimaryContactId.OriginalValue = model.PrimaryContactId.Value;
                }
                if (dc.Incorporation != null)
                {
                    model.Incorporation.Value = dc.Incorporation;
                    model.Incorporation.OriginalValue = model.Incorporation.Value;
                }
                if (dc.CALVALIOMainCategory != null)
                {
                    // CALVALIOMainCategory is converted by the tendering adapter, not this class or
                    // the common one. The existing model value is again passed in as the target.
                    model.CALVALIOMainCategory.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(model.CALVALIOMainCategory.Value, dc.CALVALIOMainCategory);
                    model.CALVALIOMainCategory.OriginalValue = model.CALVALIOMainCategory.Value;
                }
                // FinancialRecords is merged by another Transform overload of this class, again
                // with the model's present value passed as the target and the returned object
                // stored in both Value and OriginalValue.
                if (dc.FinancialRecords != null)
                {
                    model.FinancialRecords.Value = Transform(model.FinancialRecords.Value, dc.FinancialRecords);
                    model.FinancialRecords.OriginalValue = model.FinancialRecords.Value;
                }
                if (dc.DescriptionContractOrder != null)
                {
                    model.DescriptionContractOrder.Value = dc.DescriptionContractOrder;
                    model.DescriptionContractOrder.OriginalValue = model.DescriptionContractOrder.Value;
                }
                // The start and end dates of the contract order are each copied under their own
                // null check. This method enforces no ordering between them.
                if (dc.StartDateContractOrder != null)
                {
                    model.StartDateContractOrder.Value = dc.StartDateContractOrder;
                    model.StartDateContractOrder.OriginalValue = model.StartDateContractOrder.Value;
                }
                if (dc.EndDateContractOrder != null)
                {
                    model.EndDateContractOrder.Value = dc.EndDateContractOrder;
                    model.EndDateContractOrder.OriginalValue = model.EndDateContractOrder.Value;
                }
                if (dc.WantToDO != null)
                {
                    model.WantToDO.Value = dc.WantToDO;
                    model.WantToDO.OriginalValue = model.WantToDO.Value;
                }
                // Payment condition, method, frequency and IBAN are separate conditional copies.
                // This IBAN is a different field from AccountIBAN further down, and each changes
                // only through its own contract member.
                if (dc.PaymentCondition != null)
                {
                    model.PaymentCondition.Value = dc.PaymentCondition;
                    model.PaymentCondition.OriginalValue = model.PaymentCondition.Value;
                }
                if (dc.PaymentMethod != null)
                {
                    model.PaymentMethod.Value = dc.PaymentMethod;
                    model.PaymentMethod.OriginalValue = model.PaymentMethod.Value;
                }
                if (dc.PaymentFrequency != null)
                {
                    model.PaymentFrequency.Value = dc.PaymentFrequency;
                    model.PaymentFrequency.OriginalValue = model.PaymentFrequency.Value;
                }
                if (dc.IBAN != null)
                {
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }
                // The id list is converted with the TransformToNodeCollectionBase extension
                // instead of being assigned directly. It is one of four id fields, with
                // MainSubjectOfActivityIds, RelatedDocumentsIds and CentralPurchasingBodiesIds,
                // that also get a MarkAsSaved call.
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = dc.PortalsIds.TransformToNodeCollectionBase();
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    // MarkAsSaved is called on the wrapper last, once Value and OriginalValue both
                    // hold the collection built from dc. When dc.PortalsIds is null, the whole
                    // step is skipped, including this call.
                    model.PortalsIds.MarkAsSaved();
                }
                // AdditionalContacts is merged by CommonModelsAdapter in the same way as Contact,
                // with the model's current value passed in as the target.
                if (dc.AdditionalContacts != null)
                {
                    model.AdditionalContacts.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.AdditionalContacts.Value, dc.AdditionalContacts);
                    model.AdditionalContacts.OriginalValue = model.AdditionalContacts.Value;
                }
                // CompanyTypeId, SuggestedCompany and FenlalioTrust are set without a check. Only
                // the FenlalioTrust start date, end date and document id that follow are
                // conditional, so FenlalioTrust can be updated while its dates keep earlier
                // values.
                model.CompanyTypeId.Value = dc.CompanyTypeId;
                model.CompanyTypeId.OriginalValue = model.CompanyTypeId.Value;
                model.SuggestedCompany.Value = dc.SuggestedCompany;
                model.SuggestedCompany.OriginalValue = model.SuggestedCompany.Value;
                model.FenlalioTrust.Value = dc.FenlalioTrust;
                model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                if (dc.FenlalioTrustStartDate != null)
                {
                    model.FenlalioTrustStartDate.Value = dc.FenlalioTrustStartDate;
                    model.FenlalioTrustStartDate.OriginalValue = model.FenlalioTrustStartDate.Value;
                }
                if (dc.FenlalioTrustEndDate != null)
                {
                    model.FenlalioTrustEndDate.Value = dc.FenlalioTrustEndDate;
                    model.FenlalioTrustEndDate.OriginalValue = model.FenlalioTrustEndDate.Value;
                }
                if (dc.FenlalioTrustDocumentId != null)
                {
                    model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
                    model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
                }
                // IsAccredited is overwritten unconditionally, but RepresentativeCertificate right
                // after is guarded. An accreditation flag from dc can therefore sit next to a
                // certificate kept from before.
                model.IsAccredited.Value = dc.IsAccredited;
                model.IsAccredited.OriginalValue = model.IsAccredited.Value;
                if (dc.RepresentativeCertificate != null)
                {
                    model.RepresentativeCertificate.Value = dc.RepresentativeCertificate;
                    model.RepresentativeCertificate.OriginalValue = model.RepresentativeCertificate.Value;
                }
                // LogicalId, ExternalId and InvitationCode are copied only when present, so a
                // contract without them never clears identifiers the model already holds.
                if (dc.LogicalId != null)
                {
                    model.LogicalId.Value = dc.LogicalId;
                    model.LogicalId.OriginalValue = model.LogicalId.Value;
                }
                if (dc.ExternalId != null)
                {
                    model.ExternalId.Value = dc.ExternalId;
                    model.ExternalId.OriginalValue = model.ExternalId.Value;
                }
                if (dc.InvitationCode != null)
                {
                    model.InvitationCode.Value = dc.InvitationCode;
                    model.InvitationCode.OriginalValue = model.InvitationCode.Value;
                }
                // IndependentWorker and AllowFenlalioConnect are always taken from dc, whereas
                // IsSupplier and IsBuyer below keep their existing values when dc has null.
                model.IndependentWorker.Value = dc.IndependentWorker;
                model.IndependentWorker.OriginalValue = model.IndependentWorker.Value;
                model.AllowFenlalioConnect.Value = dc.AllowFenlalioConnect;
                model.AllowFenlalioConnect.OriginalValue = model.AllowFenlalioConnect.Value;
                if (dc.IsSupplier != null)
                {
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                }
                if (dc.IsBuyer != null)
                {
                    model.IsBuyer.Value = dc.IsBuyer;
                    model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                }
                // The creator company and creator user codes are also conditional. A contract that
                // omits them leaves the model's existing codes unchanged.
                if (dc.CreatedByCompanyCode != null)
                {
                    model.CreatedByCompanyCode.Value = dc.CreatedByCompanyCode;
                    model.CreatedByCompanyCode.OriginalValue = model.CreatedByCompanyCode.Value;
                }
                if (dc.CreatedByUserCode != null)
                {
                    model.CreatedByUserCode.Value = dc.CreatedByUserCode;
                    model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                }
                // Catalog key and name, and curriculum key and name, are four separate checks. A
                // key can change while its name stays as before, or the other way round.
                if (dc.CatalogKey != null)
                {
                    model.CatalogKey.Value = dc.CatalogKey;
                    model.CatalogKey.OriginalValue = model.CatalogKey.Value;
                }
                if (dc.CatalogName != null)
                {
                    model.CatalogName.Value = dc.CatalogName;
                    model.CatalogName.OriginalValue = model.CatalogName.Value;
                }
                if (dc.CurriculumKey != null)
                {
                    model.CurriculumKey.Value = dc.CurriculumKey;
                    model.CurriculumKey.OriginalValue = model.CurriculumKey.Value;
                }
                if (dc.CurriculumName != null)
                {
                    model.CurriculumName.Value = dc.CurriculumName;
                    model.CurriculumName.OriginalValue = model.CurriculumName.Value;
                }
                if (dc.CanUsersConfigurateTheirDashboard != null)
                {
                    model.CanUsersConfigurateTheirDashboard.Value = dc.CanUsersConfigurateTheirDashboard;
                    model.CanUsersConfigurateTheirDashboard.OriginalValue = model.CanUsersConfigurateTheirDashboard.Value;
                }
                if (dc.DefineSeveralPurchasingBodies != null)
                {
                    model.DefineSeveralPurchasingBodies.Value = dc.DefineSeveralPurchasingBodies;
                    model.DefineSeveralPurchasingBodies.OriginalValue = model.DefineSeveralPurchasingBodies.Value;
                }
                // The two TeamsManagementSettings fields are conditional, but the two
                // TeamsLimitedUsersAccess fields that follow are always replaced. For example, a
                // contract with null settings and a TeamsLimitedUsersAccess value keeps the
                // model's settings yet takes the new access value.
                if (dc.TeamsManagementSettingsTeams != null)
                {
                    model.TeamsManagementSettingsTeams.Value = dc.TeamsManagementSettingsTeams;
                    model.TeamsManagementSettingsTeams.OriginalValue = model.TeamsManagementSettingsTeams.Value;
                }
                if (dc.TeamsManagementSettingsTeamsForAPP != null)
                {
                    model.TeamsManagementSettingsTeamsForAPP.Value = dc.TeamsManagementSettingsTeamsForAPP;
                    model.TeamsManagementSettingsTeamsForAPP.OriginalValue = model.TeamsManagementSettingsTeamsForAPP.Value;
                }
                model.TeamsLimitedUsersAccess.Value = dc.TeamsLimitedUsersAccess;
                model.TeamsLimitedUsersAccess.OriginalValue = model.TeamsLimitedUsersAccess.Value;
                model.TeamsLimitedUsersAccessForAPP.Value = dc.TeamsLimitedUsersAccessForAPP;
                model.TeamsLimitedUsersAccessForAPP.OriginalValue = model.TeamsLimitedUsersAccessForAPP.Value;
                if (dc.DefaultMarketplaceConfiguration != null)
                {
                    model.DefaultMarketplaceConfiguration.Value = dc.DefaultMarketplaceConfiguration;
                    model.DefaultMarketplaceConfiguration.OriginalValue = model.DefaultMarketplaceConfiguration.Value;
                }
                // The Account fields are separate conditional copies. A contract with only
                // AccountNumber set updates that field and keeps the model's prefix, bank code,
                // bank name, IBAN, SWIFT and type.
                if (dc.AccountName != null)
                {
                    model.AccountName.Value = dc.AccountName;
                    model.AccountName.OriginalValue = model.AccountName.Value;
                }
                if (dc.AccountNumberPrefix != null)
                {
                    model.AccountNumberPrefix.Value = dc.AccountNumberPrefix;
                    model.AccountNumberPrefix.OriginalValue = model.AccountNumberPrefix.Value;
                }
                if (dc.AccountNumber != null)
                {
                    model.AccountNumber.Value = dc.AccountNumber;
                    model.AccountNumber.OriginalValue = model.AccountNumber.Value;
                }
                if (dc.AccountBankCode != null)
                {
                    model.AccountBankCode.Value = dc.AccountBankCode;
                    model.AccountBankCode.OriginalValue = model.AccountBankCode.Value;
                }
                if (dc.AccountBankName != null)
                {
                    model.AccountBankName.Value = dc.AccountBankName;
                    model.AccountBankName.OriginalValue = model.AccountBankName.Value;
                }
                if (dc.AccountIBAN != null)
                {
                    model.AccountIBAN.Value = dc.AccountIBAN;
                    model.AccountIBAN.OriginalValue = model.AccountIBAN.Value;
                }
                if (dc.AccountSWIFT != null)
                {
                    model.AccountSWIFT.Value = dc.AccountSWIFT;
                    model.AccountSWIFT.OriginalValue = model.AccountSWIFT.Value;
                }
                if (dc.AccountType != null)
                {
                    model.AccountType.Value = dc.AccountType;
                    model.AccountType.OriginalValue = model.AccountType.Value;
                }
                // The contact person's employee number and working position are independent, so
                // either can be updated alone.
                if (dc.ContactPersonEmployeeNumber != null)
                {
                    model.ContactPersonEmployeeNumber.Value = dc.ContactPersonEmployeeNumber;
                    model.ContactPersonEmployeeNumber.OriginalValue = model.ContactPersonEmployeeNumber.Value;
                }
                if (dc.ContactPersonWorkingPosition != null)
                {
                    model.ContactPersonWorkingPosition.Value = dc.ContactPersonWorkingPosition;
                    model.ContactPersonWorkingPosition.OriginalValue = model.ContactPersonWorkingPosition.Value;
                }
                // MainSubjectOfActivityIds uses the same conversion and MarkAsSaved sequence as
                // PortalsIds. OtherMainSubjectsOfActivity below is a plain value and gets no
                // MarkAsSaved call.
                if (dc.MainSubjectOfActivityIds != null)
                {
                    model.MainSubjectOfActivityIds.Value = dc.MainSubjectOfActivityIds.TransformToNodeCollectionBase();
                    model.MainSubjectOfActivityIds.OriginalValue = model.MainSubjectOfActivityIds.Value;
                    model.MainSubjectOfActivityIds.MarkAsSaved();
                }
                if (dc.OtherMainSubjectsOfActivity != null)
                {
                    model.OtherMainSubjectsOfActivity.Value = dc.OtherMainSubjectsOfActivity;
                    model.OtherMainSubjectsOfActivity.OriginalValue = model.OtherMainSubjectsOfActivity.Value;
                }
                // RegisterNumber, SocialSecurityNumber and IsNotRegistered are copied
                // independently. This method does not check that the not-registered flag agrees
                // with the register number.
                if (dc.RegisterNumber != null)
                {
                    model.RegisterNumber.Value = dc.RegisterNumber;
                    model.RegisterNumber.OriginalValue = model.RegisterNumber.Value;
                }
                if (dc.SocialSecurityNumber != null)
                {
                    model.SocialSecurityNumber.Value = dc.SocialSecurityNumber;
                    model.SocialSecurityNumber.OriginalValue = model.SocialSecurityNumber.Value;
                }
                if (dc.IsNotRegistered != null)
                {
                    model.IsNotRegistered.Value = dc.IsNotRegistered;
                    model.IsNotRegistered.OriginalValue = model.IsNotRegistered.Value;
                }
                // BannerIsActive is always replaced, while BannerImageKey and BannerImageName
                // below keep their earlier values when null. The banner flag can switch on while
                // the image fields still hold what the model had.
                model.BannerIsActive.Value = dc.BannerIsActive;
                model.BannerIsActive.OriginalValue = model.BannerIsActive.Value;
                if (dc.BannerImageKey != null)
                {
                    model.BannerImageKey.Value = dc.BannerImageKey;
                    model.BannerImageKey.OriginalValue = model.BannerImageKey.Value;
                }
                if (dc.BannerImageName != null)
                {
                    model.BannerImageName.Value = dc.BannerImageName;
                    model.BannerImageName.OriginalValue = model.BannerImageName.Value;
                }
                if (dc.SecretKey != null)
                {
                    model.SecretKey.Value = dc.SecretKey;
                    model.SecretKey.OriginalValue = model.SecretKey.Value;
                }
                // Inability is unconditional and IsSmallCompany right after it is not. This mix
                // recurs throughout the method, so each field's rule has to be read from its own
                // line, not from its neighbours.
                model.Inability.Value = dc.Inability;
                model.Inability.OriginalValue = model.Inability.Value;
                if (dc.IsSmallCompany != null)
                {
                    model.IsSmallCompany.Value = dc.IsSmallCompany;
                    model.IsSmallCompany.OriginalValue = model.IsSmallCompany.Value;
                }
                // ExtraAttributes, and later IndustrialClassifications, PartnerCompanies and
                // Details, each use another Transform overload of this adapter chosen by argument
                // type. Each overload receives the model's current value as the merge target.
                if (dc.ExtraAttributes != null)
                {
                    model.ExtraAttributes.Value = Transform(model.ExtraAttributes.Value, dc.ExtraAttributes);
                    model.ExtraAttributes.OriginalValue = model.ExtraAttributes.Value;
                }
                // The PCI, sector, branch, scope-of-influence and tax-system codes and
                // ParentCompanyId are plain conditional copies. None of them is looked up or
                // checked here.
                if (dc.PCICode != null)
                {
                    model.PCICode.Value = dc.PCICode;
                    model.PCICode.OriginalValue = model.PCICode.Value;
                }
                if (dc.CompanySectorCode != null)
                {
                    model.CompanySectorCode.Value = dc.CompanySectorCode;
                    model.CompanySectorCode.OriginalValue = model.CompanySectorCode.Value;
                }
                if (dc.CompanyBranchCode != null)
                {
                    model.CompanyBranchCode.Value = dc.CompanyBranchCode;
                    model.CompanyBranchCode.OriginalValue = model.CompanyBranchCode.Value;
                }
                if (dc.ScopeOfInfluenceCode != null)
                {
                    model.ScopeOfInfluenceCode.Value = dc.ScopeOfInfluenceCode;
                    model.ScopeOfInfluenceCode.OriginalValue = model.ScopeOfInfluenceCode.Value;
                }
                if (dc.TaxSystemCode != null)
                {
                    model.TaxSystemCode.Value = dc.TaxSystemCode;
                    model.TaxSystemCode.OriginalValue = model.TaxSystemCode.Value;
                }
                if (dc.ParentCompanyId != null)
                {
                    model.ParentCompanyId.Value = dc.ParentCompanyId;
                    model.ParentCompanyId.OriginalValue = model.ParentCompanyId.Value;
                }
                if (dc.IndustrialClassifications != null)
                {
                    model.IndustrialClassifications.Value = Transform(model.IndustrialClassifications.Value, dc.IndustrialClassifications);
                    model.IndustrialClassifications.OriginalValue = model.IndustrialClassifications.Value;
                }
                if (dc.PartnerCompanies != null)
                {
                    model.PartnerCompanies.Value = Transform(model.PartnerCompanies.Value, dc.PartnerCompanies);
                    model.PartnerCompanies.OriginalValue = model.PartnerCompanies.Value;
                }
                if (dc.CreationType != null)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }
                // RelatedDocumentsIds is the third id list with the conversion and MarkAsSaved
                // sequence. A null keeps the model's existing ids and skips MarkAsSaved.
                if (dc.RelatedDocumentsIds != null)
                {
                    model.RelatedDocumentsIds.Value = dc.RelatedDocumentsIds.TransformToNodeCollectionBase();
                    model.RelatedDocumentsIds.OriginalValue = model.RelatedDocumentsIds.Value;
                    model.RelatedDocumentsIds.MarkAsSaved();
                }
                if (dc.ExportFormat != null)
                {
                    model.ExportFormat.Value = dc.ExportFormat;
                    model.ExportFormat.OriginalValue = model.ExportFormat.Value;
                }
                if (dc.MainActivity != null)
                {
                    model.MainActivity.Value = dc.MainActivity;
                    model.MainActivity.OriginalValue = model.MainActivity.Value;
                }
                if (dc.OtherMainActivity != null)
                {
                    model.OtherMainActivity.Value = dc.OtherMainActivity;
                    model.OtherMainActivity.OriginalValue = model.OtherMainActivity.Value;
                }
                if (dc.BuyerProfileAddress != null)
                {
                    model.BuyerProfileAddress.Value = dc.BuyerProfileAddress;
                    model.BuyerProfileAddress.OriginalValue = model.BuyerProfileAddress.Value;
                }
                if (dc.SMECompany != null)
                {
                    model.SMECompany.Value = dc.SMECompany;
                    model.SMECompany.OriginalValue = model.SMECompany.Value;
                }
                // IdentifierTypeCode, VKZType, the two ERP ids and LGUNumber are copied as given,
                // each under its own null test.
                if (dc.IdentifierTypeCode != null)
                {
                    model.IdentifierTypeCode.Value = dc.IdentifierTypeCode;
                    model.IdentifierTypeCode.OriginalValue = model.IdentifierTypeCode.Value;
                }
                if (dc.VKZType != null)
                {
                    model.VKZType.Value = dc.VKZType;
                    model.VKZType.OriginalValue = model.VKZType.Value;
                }
                if (dc.ERPID1 != null)
                {
                    model.ERPID1.Value = dc.ERPID1;
                    model.ERPID1.OriginalValue = model.ERPID1.Value;
                }
                if (dc.ERPID2 != null)
                {
                    model.ERPID2.Value = dc.ERPID2;
                    model.ERPID2.OriginalValue = model.ERPID2.Value;
                }
                if (dc.LGUNumber != null)
                {
                    model.LGUNumber.Value = dc.LGUNumber;
                    model.LGUNumber.OriginalValue = model.LGUNumber.Value;
                }
                // CentralPurchasingBodiesIds is the last of the four id lists with the conversion
                // and MarkAsSaved sequence, and it follows the same order of steps as the others.
                if (dc.CentralPurchasingBodiesIds != null)
                {
                    model.CentralPurchasingBodiesIds.Value = dc.CentralPurchasingBodiesIds.TransformToNodeCollectionBase();
                    model.CentralPurchasingBodiesIds.OriginalValue = model.CentralPurchasingBodiesIds.Value;
                    model.CentralPurchasingBodiesIds.MarkAsSaved();
                }
                if (dc.Origin != null)
                {
                    model.Origin.Value = dc.Origin;
                    model.Origin.OriginalValue = model.Origin.Value;
                }
                if (dc.TypeOfDocumentId != null)
                {
                    model.TypeOfDocumentId.Value = dc.TypeOfDocumentId;
                    model.TypeOfDocumentId.OriginalValue = model.TypeOfDocumentId.Value;
                }
                if (dc.CompanySize != null)
                {
                    model.CompanySize.Value = dc.CompanySize;
                    model.CompanySize.OriginalValue = model.CompanySize.Value;
                }
                if (dc.Details != null)
                {
                    model.Details.Value = Transform(model.Details.Value, dc.Details);
                    model.Details.OriginalValue = model.Details.Value;
                }
                // BelongsToEthnicGroup through SGRPCICode are separate conditional copies, so a
                // contract can set any one of these flags or codes without touching the others.
                if (dc.BelongsToEthnicGroup != null)
                {
                    model.BelongsToEthnicGroup.Value = dc.BelongsToEthnicGroup;
                    model.BelongsToEthnicGroup.OriginalValue = model.BelongsToEthnicGroup.Value;
                }
                if (dc.NARP != null)
                {
                    model.NARP.Value = dc.NARP;
                    model.NARP.OriginalValue = model.NARP.Value;
                }
                if (dc.IndigenousPeople != null)
                {
                    model.IndigenousPeople.Value = dc.IndigenousPeople;
                    model.IndigenousPeople.OriginalValue = model.IndigenousPeople.Value;
                }
                if (dc.RromPeople != null)
                {
                    model.RromPeople.Value = dc.RromPeople;
                    model.RromPeople.OriginalValue = model.RromPeople.Value;
                }
                if (dc.SpecialConditions != null)
                {
                    model.SpecialConditions.Value = dc.SpecialConditions;
                    model.SpecialConditions.OriginalValue = model.SpecialConditions.Value;
                }
                if (dc.RegisteredInSGR != null)
                {
                    model.RegisteredInSGR.Value = dc.RegisteredInSGR;
                    model.RegisteredInSGR.OriginalValue = model.RegisteredInSGR.Value;
                }
                if (dc.SGRPCICode != null)
                {
                    model.SGRPCICode.Value = dc.SGRPCICode;
                    model.SGRPCICode.OriginalValue = model.SGRPCICode.Value;
                }
                // HasDisabilities and the Disabilities collection are guarded separately, so the
                // flag can change while the collection keeps its earlier contents, or the other
                // way round.
                if (dc.HasDisabilities != null)
                {
                    model.HasDisabilities.Value = dc.HasDisabilities;
                    model.HasDisabilities.OriginalValue = model.HasDisabilities.Value;
                }
                // Disabilities is merged by CommonModelsAdapter with the model's existing value as
                // the target, as Contact and AdditionalContacts are.
                if (dc.Disabilities != null)
                {
                    model.Disabilities.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
                    model.Disabilities.OriginalValue = model.Disabilities.Value;
                }
                if (dc.DefaultCurrencyCode != null)
                {
                    model.DefaultCurrencyCode.Value = dc.DefaultCurrencyCode;
                    model.DefaultCurrencyCode.OriginalValue = model.DefaultCurrencyCode.Value;
                }
                // The three CountryOrigin fields are replaced together. The CountryTender and
                // CountryDivisionTender triples below are checked field by field. A contract with
                // a tender code but a null tender version therefore leaves the new code paired
                // with the model's old version.
                model.CountryOriginCode.Value = dc.CountryOriginCode;
                model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
                model.CountryOriginVersion.Value = dc.CountryOriginVersion;
                model.CountryOriginVersion.OriginalValue = model.CountryOriginVersion.Value;
                model.CountryOriginNorm.Value = dc.CountryOriginNorm;
                model.CountryOriginNorm.OriginalValue = model.CountryOriginNorm.Value;
                if (dc.CountryTenderCode != null)
                {
                    model.CountryTenderCode.Value = dc.CountryTenderCode;
                    model.CountryTenderCode.OriginalValue = model.CountryTenderCode.Value;
                }
                if (dc.CountryTenderVersion != null)
                {
                    model.CountryTenderVersion.Value = dc.CountryTenderVersion;
                    model.CountryTenderVersion.OriginalValue = model.CountryTenderVersion.Value;
                }
                if (dc.CountryTenderNorm != null)
                {
                    model.CountryTenderNorm.Value = dc.CountryTenderNorm;
                    model.CountryTenderNorm.OriginalValue = model.CountryTenderNorm.Value;
                }
                if (dc.CountryDivisionTenderCode != null)
                {
                    model.CountryDivisionTenderCode.Value = dc.CountryDivisionTenderCode;
                    model.CountryDivisionTenderCode.OriginalValue = model.CountryDivisionTenderCode.Value;
                }
                if (dc.CountryDivisionTenderVersion != null)
                {
                    model.CountryDivisionTenderVersion.Value = dc.CountryDivisionTenderVersion;
                    model.CountryDivisionTenderVersion.OriginalValue = model.CountryDivisionTenderVersion.Value;
                }
                if (dc.CountryDivisionTenderNorm != null)
                {
                    model.CountryDivisionTenderNorm.Value = dc.CountryDivisionTenderNorm;
                    model.CountryDivisionTenderNorm.OriginalValue = model.CountryDivisionTenderNorm.Value;
                }
                // The MainCategory code, version, norm and default category code follow the same
                // per-field rule, so they too can end up mixed. They are separate from the
                // CALVALIOMainCategory object converted earlier.
                if (dc.MainCategoryCode != null)
                {
                    model.MainCategoryCode.Value = dc.MainCategoryCode;
                    model.MainCategoryCode.OriginalValue = model.MainCategoryCode.Value;
                }
                if (dc.MainCategoryVersion != null)
                {
                    model.MainCategoryVersion.Value = dc.MainCategoryVersion;
                    model.MainCategoryVersion.OriginalValue = model.MainCategoryVersion.Value;
                }
                if (dc.MainCategoryNorm != null)
                {
                    model.MainCategoryNorm.Value = dc.MainCategoryNorm;
                    model.MainCategoryNorm.OriginalValue = model.MainCategoryNorm.Value;
                }
                if (dc.MainCategoryDefaultCategoryCode != null)
                {
                    model.MainCategoryDefaultCategoryCode.Value = dc.MainCategoryDefaultCategoryCode;
                    model.MainCategoryDefaultCategoryCode.OriginalValue = model.MainCategoryDefaultCategoryCode.Value;
                }
                // TimeZoneRefDataCode and Code are the last conditional copies, and the same
                // keep-on-null rule applies to them.
                if (dc.TimeZoneRefDataCode != null)
                {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // VersionNumber is assigned last and unconditionally. After any call with a
                // non-null contract, the model carries dc's version number even when many
                // conditional fields kept earlier values.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // The result is the passed model changed in place, or a new one when the model was
            // null and dc was not. It is null only when both arguments were null.
            return model;
        }
    }
}
