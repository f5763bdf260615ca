/*
 * Turns a company edit form into the update message sent to the company service, using one static
 * method of a partial adapter class. The form holds each field in a wrapper that can be null or
 * can report no value. The method walks the fields in a fixed order and copies each one only when
 * it is set. Lists go through TransformToCUDList overloads of this adapter, the common adapter and
 * the tendering adapter, and id lists go through SOAAdapter.Transform. Two nested models go
 * through CommonModelsAdapter.Transform. No state is kept between calls, and each call builds a
 * new message.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Builds the update message for the business service from a company edit form. Each field
        /// is copied only when the form marks it as set, so fields the user did not fill in keep
        /// the message's own defaults. A null form gives a null result, not an empty message.
        /// </summary>
        public static CompanyUpdateDataContract TransformToUpdate(CompanyModel model)
        {
            // Stays null when no form is given, so callers must check the result before sending
            // it.
            CompanyUpdateDataContract ks = null;
            // All copying sits inside this branch. When the form is null, it is never dereferenced
            // and no conversion helper is called, so the caller gets null straight away.
            if (model != null)
            {
                // A message object exists only when a form exists.
                ks = new CompanyUpdateDataContract();
                // InternalUID is the only field copied with no check. The message always carries
                // the form's value, even when that value was never set.
                ks.InternalUID = model.InternalUID;
                // Each scalar field has two checks. The wrapper object may itself be null, and a
                // wrapper that exists may still report no value. Only when both checks pass is the
                // field copied, so one unset wrapper never blocks the others.
                if (model.MembershipOption != null && model.MembershipOption.HasValue)
                    ks.MembershipOption = model.MembershipOption.Value.Value;
                // Here the wrapper's Value is assigned as it is, while MembershipOption above goes
                // one step further with Value.Value. Each field uses the form that matches what
                // its wrapper holds, so changing a field's type on either side means changing the
                // form of its line here too.
                if (model.ActivationStateName != null && model.ActivationStateName.HasValue)
                    ks.ActivationStateName = model.ActivationStateName.Value;
                // Name, LegalName and CommercialName are checked and copied one by one. A form
                // that sets only Name sends no LegalName or CommercialName, and the message keeps
                // its own defaults for them.
                if (model.Name != null && model.Name.HasValue)
                    ks.Name = model.Name.Value;
                if (model.LegalName != null && model.LegalName.HasValue)
                    ks.LegalName = model.LegalName.Value;
                if (model.CommercialName != null && model.CommercialName.HasValue)
                    ks.CommercialName = model.CommercialName.Value;
                // PaymentAccount is one value here, separate from IBAN and the Account fields
                // further down. Each is sent only when its own wrapper is set.
                if (model.PaymentAccount != null && model.PaymentAccount.HasValue)
                    ks.PaymentAccount = model.PaymentAccount.Value;
                // Ids such as MainMarketId and SkinId follow the set-only rule too, so an unset id
                // is left at whatever the new message holds by default.
                if (model.MainMarketId != null && model.MainMarketId.HasValue)
                    ks.MainMarketId = model.MainMarketId.Value;
                if (model.SkinId != null && model.SkinId.HasValue)
                    ks.SkinId = model.SkinId.Value;
                // IsActive is read through Value.Value, the same two-step unwrap as
                // MembershipOption, while IsGroup just below uses a single Value. The two kinds of
                // line cannot be swapped without checking the wrapper's type.
                if (model.IsActive != null && model.IsActive.HasValue)
                    ks.IsActive = model.IsActive.Value.Value;
                // IsGroup and the GroupCompanies list after it are copied independently. A form
                // with IsGroup set and a null GroupCompanies sends the flag with no list, and the
                // reverse is also possible.
                if (model.IsGroup != null && model.IsGroup.HasValue)
                    ks.IsGroup = model.IsGroup.Value;
                // Collections have no HasValue check. Any non-null list is converted and copied,
                // so an empty list is sent as an empty list and is not skipped the way an unset
                // scalar is. Only a null list leaves the message field untouched.
                if (model.GroupCompanies != null)
                    ks.GroupCompanies = CompaniesModelsAdapter.TransformToCUDList(model.GroupCompanies);
                if (model.MainCategorizationSystem != null && model.MainCategorizationSystem.HasValue)
                    ks.MainCategorizationSystem = model.MainCategorizationSystem.Value;
                // DefaultLanguageCode and CultureCode are separate checks, so one can be sent
                // without the other. Nothing here derives one from the other.
                if (model.DefaultLanguageCode != null && model.DefaultLanguageCode.HasValue)
                    ks.DefaultLanguageCode = model.DefaultLanguageCode.Value;
                if (model.CultureCode != null && model.CultureCode.HasValue)
                    ks.CultureCode = model.CultureCode.Value;
                // Contact is a nested model, not a plain value, so it goes through its own
                // Transform instead of a direct copy. It is converted only when it is set, and
                // only after the null check on its wrapper.
                if (model.Contact != null && model.Contact.HasValue)
                    ks.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
                if (model.WebAddress != null && model.WebAddress.HasValue)
                    ks.WebAddress = model.WebAddress.Value;
                // VAT is copied as given, and this method does no format check or normalising on
                // it.
                if (model.VAT != null && model.VAT.HasValue)
                    ks.VAT = model.VAT.Value;
                // LogoImageKey and LogoImageName are copied independently, so a form may send a
                // key with no name. The resized images list below is handled apart from both.
                if (model.LogoImageKey != null && model.LogoImageKey.HasValue)
                    ks.LogoImageKey = model.LogoImageKey.Value;
                if (model.LogoImageName != null && model.LogoImageName.HasValue)
                    ks.LogoImageName = model.LogoImageName.Value;
                // This list goes through CommonModelsAdapter rather than CompaniesModelsAdapter.
                // Each list is passed to the adapter that has a TransformToCUDList for its element
                // type, so moving a list to a different model type means changing the adapter on
                // its line.
                if (model.ResizedLogoImages != null)
                    ks.ResizedLogoImages = CommonModelsAdapter.TransformToCUDList(model.ResizedLogoImages);
                if (model.DUNS != null && model.DUNS.HasValue)
                    ks.DUNS = model.DUNS.Value;
                // The four social links, Facebook, LinkedIn, YouTube and Twitter, are plain values
                // copied one by one, and none is checked or rewritten here.
                if (model.FacebookUrl != null && model.FacebookUrl.HasValue)
                    ks.FacebookUrl = model.FacebookUrl.Value;
                if (model.LinkedinUrl != null && model.LinkedinUrl.HasValue)
                    ks.LinkedinUrl = model.LinkedinUrl.Value;
                if (model.YouTubeUrl != null && model.YouTubeUrl.HasValue)
                    ks.YouTubeUrl = model.YouTubeUrl.Value;
                if (model.TwitterUrl != null && model.TwitterUrl.HasValue)
                    ks.TwitterUrl = model.TwitterUrl.Value;
                // The notification address and its confirmation are both copied when set, but this
                // method never compares them. A form that sets only one of the two sends only that
                // one.
                if (model.NotificationsEmailAddress != null && model.NotificationsEmailAddress.HasValue)
                    ks.NotificationsEmailAddress = model.NotificationsEmailAddress.Value;
                if (model.NotificationsEmailAddressConfirmation != null && model.NotificationsEmailAddressConfirmation.HasValue)
                    ks.NotificationsEmailAddressConfirmation = model.NotificationsEmailAddressConfirmation.Value;
                if (model.PrimaryContactId != null && model.PrimaryContactId.HasValue)
                    ks.PrimaryContactId = model.PrimaryContactId.Value;
                if (model.Incorporation != null && model.Incorporation.HasValue)
                    ks.Incorporation = model.Incorporation.Value;
                // CALVALIOMainCategory is the one list converted by TenderingModelsAdapter, which
                // is why the tendering models namespace is imported. Like the other lists, it has
                // no HasValue check.
                if (model.CALVALIOMainCategory != null)
                    ks.CALVALIOMainCategory = TenderingModelsAdapter.TransformToCUDList(model.CALVALIOMainCategory);
                if (model.FinancialRecords != null)
                    ks.FinancialRecords = CompaniesModelsAdapter.TransformToCUDList(model.FinancialRecords);
                // The contract order description, start date and end date each pass their own
                // check. No order between start and end is enforced here, so the dates are sent
                // exactly as the form holds them.
                if (model.DescriptionContractOrder != null && model.DescriptionContractOrder.HasValue)
                    ks.DescriptionContractOrder = model.DescriptionContractOrder.Value;
                if (model.StartDateContractOrder != null && model.StartDateContractOrder.HasValue)
                    ks.StartDateContractOrder = model.StartDateContractOrder.Value;
                if (model.EndDateContractOrder != null && model.EndDateContractOrder.HasValue)
                    ks.EndDateContractOrder = model.EndDateContractOrder.Value;
                if (model.WantToDO != null && model.WantToDO.HasValue)
                    ks.WantToDO = model.WantToDO.Value.Value;
                // PaymentCondition, PaymentMethod and PaymentFrequency all use the two-step
                // Value.Value unwrap, while the IBAN line after them takes a single Value.
                if (model.PaymentCondition != null && model.PaymentCondition.HasValue)
                    ks.PaymentCondition = model.PaymentCondition.Value.Value;
                if (model.PaymentMethod != null && model.PaymentMethod.HasValue)
                    ks.PaymentMethod = model.PaymentMethod.Value.Value;
                if (model.PaymentFrequency != null && model.PaymentFrequency.HasValue)
                    ks.PaymentFrequency = model.PaymentFrequency.Value.Value;
                // IBAN is a separate field from AccountIBAN further down. Setting one on the form
                // does not fill the other in the message.
                if (model.IBAN != null && model.IBAN.HasValue)
                    ks.IBAN = model.IBAN.Value;
                // Id lists are converted by SOAAdapter.Transform, named here with its full
                // namespace, which is not among the file's using directives. PortalsIds,
                // MainSubjectOfActivityIds, RelatedDocumentsIds and CentralPurchasingBodiesIds all
                // take this path.
                if (model.PortalsIds != null)
                    ks.PortalsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.PortalsIds);
                if (model.AdditionalContacts != null)
                    ks.AdditionalContacts = CommonModelsAdapter.TransformToCUDList(model.AdditionalContacts);
                if (model.CompanyTypeId != null && model.CompanyTypeId.HasValue)
                    ks.CompanyTypeId = model.CompanyTypeId.Value.Value;
                if (model.SuggestedCompany != null && model.SuggestedCompany.HasValue)
                    ks.SuggestedCompany = model.SuggestedCompany.Value.Value;
                // FenlalioTrust, its start and end dates and its document id are four separate
                // checks. The flag can be sent without its dates, and the dates are not compared
                // with each other.
                if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue)
                    ks.FenlalioTrust = model.FenlalioTrust.Value.Value;
                if (model.FenlalioTrustStartDate != null && model.FenlalioTrustStartDate.HasValue)
                    ks.FenlalioTrustStartDate = model.FenlalioTrustStartDate.Value;
                if (model.FenlalioTrustEndDate != null && model.FenlalioTrustEndDate.HasValue)
                    ks.FenlalioTrustEndDate = model.FenlalioTrustEndDate.Value;
                if (model.FenlalioTrustDocumentId != null && model.FenlalioTrustDocumentId.HasValue)
                    ks.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value;
                if (model.IsAccredited != null && model.IsAccredited.HasValue)
                    ks.IsAccredited = model.IsAccredited.Value.Value;
                if (model.RepresentativeCertificate != null && model.RepresentativeCertificate.HasValue)
                    ks.RepresentativeCertificate = model.RepresentativeCertificate.Value;
                // LogicalId, ExternalId and InvitationCode are plain identifiers under the usual
                // set-only rule. None of them replaces the InternalUID copied at the top.
                if (model.LogicalId != null && model.LogicalId.HasValue)
                    ks.LogicalId = model.LogicalId.Value;
                if (model.ExternalId != null && model.ExternalId.HasValue)
                    ks.ExternalId = model.ExternalId.Value;
                if (model.InvitationCode != null && model.InvitationCode.HasValue)
                    ks.InvitationCode = model.InvitationCode.Value;
                // IndependentWorker and AllowFenlalioConnect use the two-step unwrap, while
                // IsSupplier and IsBuyer after them take a single Value. Supplier and buyer are
                // separate flags, and both may be sent.
                if (model.IndependentWorker != null && model.IndependentWorker.HasValue)
                    ks.IndependentWorker = model.IndependentWorker.Value.Value;
                if (model.AllowFenlalioConnect != null && model.AllowFenlalioConnect.HasValue)
                    ks.AllowFenlalioConnect = model.AllowFenlalioConnect.Value.Value;
                if (model.IsSupplier != null && model.IsSupplier.HasValue)
                    ks.IsSupplier = model.IsSupplier.Value;
                if (model.IsBuyer != null && model.IsBuyer.HasValue)
                    ks.IsBuyer = model.IsBuyer.Value;
                // The creator codes come from the form like any other field. They are sent only
                // when the form sets them, and this method never fills them in itself.
                if (model.CreatedByCompanyCode != null && model.CreatedByCompanyCode.HasValue)
                    ks.CreatedByCompanyCode = model.CreatedByCompanyCode.Value;
                if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
                    ks.CreatedByUserCode = model.CreatedByUserCode.Value;
                // Catalog and curriculum each have a key and a name, copied separately. A key
                // without a name, or a name without a key, passes through unchanged.
                if (model.CatalogKey != null && model.CatalogKey.HasValue)
                    ks.CatalogKey = model.CatalogKey.Value;
                if (model.CatalogName != null && model.CatalogName.HasValue)
                    ks.CatalogName = model.CatalogName.Value;
                if (model.CurriculumKey != null && model.CurriculumKey.HasValue)
                    ks.CurriculumKey = model.CurriculumKey.Value;
                if (model.CurriculumName != null && model.CurriculumName.HasValue)
                    ks.CurriculumName = model.CurriculumName.Value;
                if (model.CanUsersConfigurateTheirDashboard != null && model.CanUsersConfigurateTheirDashboard.HasValue)
                    ks.CanUsersConfigurateTheirDashboard = model.CanUsersConfigurateTheirDashboard.Value;
                if (model.DefineSeveralPurchasingBodies != null && model.DefineSeveralPurchasingBodies.HasValue)
                    ks.DefineSeveralPurchasingBodies = model.DefineSeveralPurchasingBodies.Value;
                // The team settings come in pairs, one plain and one ending in ForAPP. Each of the
                // four is checked alone, so setting the plain one does not set its ForAPP twin.
                if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue)
                    ks.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
                if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue)
                    ks.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
                if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue)
                    ks.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;
                if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue)
                    ks.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;
                if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
                    ks.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
                // The account group from AccountName to AccountType is copied field by field, and
                // only AccountType uses the two-step unwrap. A partly filled bank account on the
                // form becomes a partly filled account in the message.
                if (model.AccountName != null && model.AccountName.HasValue)
                    ks.AccountName = model.AccountName.Value;
                if (model.AccountNumberPrefix != null && model.AccountNumberPrefix.HasValue)
                    ks.AccountNumberPrefix = model.AccountNumberPrefix.Value;
                if (model.AccountNumber != null && model.AccountNumber.HasValue)
                    ks.AccountNumber = model.AccountNumber.Value;
                if (model.AccountBankCode != null && model.AccountBankCode.HasValue)
                    ks.AccountBankCode = model.AccountBankCode.Value;
                if (model.AccountBankName != null && model.AccountBankName.HasValue)
                    ks.AccountBankName = model.AccountBankName.Value;
                if (model.AccountIBAN != null && model.AccountIBAN.HasValue)
                    ks.AccountIBAN = model.AccountIBAN.Value;
                if (model.AccountSWIFT != null && model.AccountSWIFT.HasValue)
                    ks.AccountSWIFT = model.AccountSWIFT.Value;
                if (model.AccountType != null && model.AccountType.HasValue)
                    ks.AccountType = model.AccountType.Value.Value;
                if (model.ContactPersonEmployeeNumber != null && model.ContactPersonEmployeeNumber.HasValue)
                    ks.ContactPersonEmployeeNumber = model.ContactPersonEmployeeNumber.Value;
                if (model.ContactPersonWorkingPosition != null && model.ContactPersonWorkingPosition.HasValue)
                    ks.ContactPersonWorkingPosition = model.ContactPersonWorkingPosition.Value;
                // MainSubjectOfActivityIds is an id list, sent whenever it is not null.
                // OtherMainSubjectsOfActivity after it is a scalar, sent only when set.
                if (model.MainSubjectOfActivityIds != null)
                    ks.MainSubjectOfActivityIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.MainSubjectOfActivityIds);
                if (model.OtherMainSubjectsOfActivity != null && model.OtherMainSubjectsOfActivity.HasValue)
                    ks.OtherMainSubjectsOfActivity = model.OtherMainSubjectsOfActivity.Value;
                if (model.RegisterNumber != null && model.RegisterNumber.HasValue)
                    ks.RegisterNumber = model.RegisterNumber.Value;
                if (model.SocialSecurityNumber != null && model.SocialSecurityNumber.HasValue)
                    ks.SocialSecurityNumber = model.SocialSecurityNumber.Value;
                if (model.IsNotRegistered != null && model.IsNotRegistered.HasValue)
                    ks.IsNotRegistered = model.IsNotRegistered.Value;
                // BannerIsActive, BannerImageKey and BannerImageName are independent. The active
                // flag can be sent without an image, and an image without the flag.
                if (model.BannerIsActive != null && model.BannerIsActive.HasValue)
                    ks.BannerIsActive = model.BannerIsActive.Value.Value;
                if (model.BannerImageKey != null && model.BannerImageKey.HasValue)
                    ks.BannerImageKey = model.BannerImageKey.Value;
                if (model.BannerImageName != null && model.BannerImageName.HasValue)
                    ks.BannerImageName = model.BannerImageName.Value;
                // Copied under the same set-only rule as every other scalar field, so an unset
                // value never overwrites what the message already holds.
                if (model.SecretKey != null && model.SecretKey.HasValue)
                    ks.SecretKey = model.SecretKey.Value;
                if (model.Inability != null && model.Inability.HasValue)
                    ks.Inability = model.Inability.Value.Value;
                if (model.IsSmallCompany != null && model.IsSmallCompany.HasValue)
                    ks.IsSmallCompany = model.IsSmallCompany.Value;
                // ExtraAttributes goes through this adapter's own TransformToCUDList overloads, as
                // do group companies, financial records, industrial classifications, partner
                // companies and details.
                if (model.ExtraAttributes != null)
                    ks.ExtraAttributes = CompaniesModelsAdapter.TransformToCUDList(model.ExtraAttributes);
                if (model.PCICode != null && model.PCICode.HasValue)
                    ks.PCICode = model.PCICode.Value;
                if (model.CompanySectorCode != null && model.CompanySectorCode.HasValue)
                    ks.CompanySectorCode = model.CompanySectorCode.Value;
                if (model.CompanyBranchCode != null && model.CompanyBranchCode.HasValue)
                    ks.CompanyBranchCode = model.CompanyBranchCode.Value;
                if (model.ScopeOfInfluenceCode != null && model.ScopeOfInfluenceCode.HasValue)
                    ks.ScopeOfInfluenceCode = model.ScopeOfInfluenceCode.Value;
                if (model.TaxSystemCode != null && model.TaxSystemCode.HasValue)
                    ks.TaxSystemCode = model.TaxSystemCode.Value;
                // ParentCompanyId is a single id under the set-only rule, separate from the
                // GroupCompanies and PartnerCompanies lists. No link between them is checked here.
                if (model.ParentCompanyId != null && model.ParentCompanyId.HasValue)
                    ks.ParentCompanyId = model.ParentCompanyId.Value;
                if (model.IndustrialClassifications != null)
                    ks.IndustrialClassifications = CompaniesModelsAdapter.TransformToCUDList(model.IndustrialClassifications);
                if (model.PartnerCompanies != null)
                    ks.PartnerCompanies = CompaniesModelsAdapter.TransformToCUDList(model.PartnerCompanies);
                if (model.CreationType != null && model.CreationType.HasValue)
                    ks.CreationType = model.CreationType.Value.Value;
                if (model.RelatedDocumentsIds != null)
                    ks.RelatedDocumentsIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.RelatedDocumentsIds);
                if (model.ExportFormat != null && model.ExportFormat.HasValue)
                    ks.ExportFormat = model.ExportFormat.Value.Value;
                if (model.MainActivity != null && model.MainActivity.HasValue)
                    ks.MainActivity = model.MainActivity.Value.Value;
                if (model.OtherMainActivity != null && model.OtherMainActivity.HasValue)
                    ks.OtherMainActivity = model.OtherMainActivity.Value;
                if (model.BuyerProfileAddress != null && model.BuyerProfileAddress.HasValue)
                    ks.BuyerProfileAddress = model.BuyerProfileAddress.Value;
                if (model.SMECompany != null && model.SMECompany.HasValue)
                    ks.SMECompany = model.SMECompany.Value;
                if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue)
                    ks.IdentifierTypeCode = model.IdentifierTypeCode.Value;
                if (model.VKZType != null && model.VKZType.HasValue)
                    ks.VKZType = model.VKZType.Value;
                if (model.ERPID1 != null && model.ERPID1.HasValue)
                    ks.ERPID1 = model.ERPID1.Value;
                if (model.ERPID2 != null && model.ERPID2.HasValue)
                    ks.ERPID2 = model.ERPID2.Value;
                if (model.LGUNumber != null && model.LGUNumber.HasValue)
                    ks.LGUNumber = model.LGUNumber.Value;
                if (model.CentralPurchasingBodiesIds != null)
                    ks.CentralPurchasingBodiesIds = Fenlalio.CommonLibrary.SOA.SOAAdapter.Transform(model.CentralPurchasingBodiesIds);
                if (model.Origin != null && model.Origin.HasValue)
                    ks.Origin = model.Origin.Value;
                if (model.TypeOfDocumentId != null && model.TypeOfDocumentId.HasValue)
                    ks.TypeOfDocumentId = model.TypeOfDocumentId.Value;
                if (model.CompanySize != null && model.CompanySize.HasValue)
                    ks.CompanySize = model.CompanySize.Value.Value;
                if (model.Details != null)
                    ks.Details = CompaniesModelsAdapter.TransformToCUDList(model.Details);
                // BelongsToEthnicGroup, IndigenousPeople, RromPeople, RegisteredInSGR and
                // HasDisabilities are each copied on their own. NARP and SpecialConditions among
                // them use the two-step unwrap.
                if (model.BelongsToEthnicGroup != null && model.BelongsToEthnicGroup.HasValue)
                    ks.BelongsToEthnicGroup = model.BelongsToEthnicGroup.Value;
                if (model.NARP != null && model.NARP.HasValue)
                    ks.NARP = model.NARP.Value.Value;
                if (model.IndigenousPeople != null && model.IndigenousPeople.HasValue)
                    ks.IndigenousPeople = model.IndigenousPeople.Value;
                if (model.RromPeople != null && model.RromPeople.HasValue)
                    ks.RromPeople = model.RromPeople.Value;
                if (model.SpecialConditions != null && model.SpecialConditions.HasValue)
                    ks.SpecialConditions = model.SpecialConditions.Value.Value;
                if (model.RegisteredInSGR != null && model.RegisteredInSGR.HasValue)
                    ks.RegisteredInSGR = model.RegisteredInSGR.Value;
                if (model.SGRPCICode != null && model.SGRPCICode.HasValue)
                    ks.SGRPCICode = model.SGRPCICode.Value;
                if (model.HasDisabilities != null && model.HasDisabilities.HasValue)
                    ks.HasDisabilities = model.HasDisabilities.Value;
                // Disabilities is a nested model like Contact and is converted by
                // CommonModelsAdapter.Transform when set. It is copied apart from the
                // HasDisabilities flag just above, so the message can carry one without the other.
                if (model.Disabilities != null && model.Disabilities.HasValue)
                    ks.Disabilities = CommonModelsAdapter.Transform(model.Disabilities.Value);
                // Id is copied only when set, unlike InternalUID at the top. A form with no Id
                // leaves the message's Id at its default while still sending InternalUID.
                if (model.Id != null && model.Id.HasValue)
                    ks.Id = model.Id.Value.Value;
                if (model.DefaultCurrencyCode != null && model.DefaultCurrencyCode.HasValue)
                    ks.DefaultCurrencyCode = model.DefaultCurrencyCode.Value;
                // Country of origin, tender country and tender country division each come as a
                // code, version and norm triple. Every part is checked alone, so a code can be
                // sent without its version or norm.
                if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue)
                    ks.CountryOriginCode = model.CountryOriginCode.Value;
                if (model.CountryOriginVersion != null && model.CountryOriginVersion.HasValue)
                    ks.CountryOriginVersion = model.CountryOriginVersion.Value;
                if (model.CountryOriginNorm != null && model.CountryOriginNorm.HasValue)
                    ks.CountryOriginNorm = model.CountryOriginNorm.Value;
                if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue)
                    ks.CountryTenderCode = model.CountryTenderCode.Value;
                if (model.CountryTenderVersion != null && model.CountryTenderVersion.HasValue)
                    ks.CountryTenderVersion = model.CountryTenderVersion.Value;
                if (model.CountryTenderNorm != null && model.CountryTenderNorm.HasValue)
                    ks.CountryTenderNorm = model.CountryTenderNorm.Value;
                if (model.CountryDivisionTenderCode != null && model.CountryDivisionTenderCode.HasValue)
                    ks.CountryDivisionTenderCode = model.CountryDivisionTenderCode.Value;
                if (model.CountryDivisionTenderVersion != null && model.CountryDivisionTenderVersion.HasValue)
                    ks.CountryDivisionTenderVersion = model.CountryDivisionTenderVersion.Value;
                if (model.CountryDivisionTenderNorm != null && model.CountryDivisionTenderNorm.HasValue)
                    ks.CountryDivisionTenderNorm = model.CountryDivisionTenderNorm.Value;
                // The main category follows the same code, version and norm pattern, plus a
                // default category code that is also copied on its own.
                if (model.MainCategoryCode != null && model.MainCategoryCode.HasValue)
                    ks.MainCategoryCode = model.MainCategoryCode.Value;
                if (model.MainCategoryVersion != null && model.MainCategoryVersion.HasValue)
                    ks.MainCategoryVersion = model.MainCategoryVersion.Value;
                if (model.MainCategoryNorm != null && model.MainCategoryNorm.HasValue)
                    ks.MainCategoryNorm = model.MainCategoryNorm.Value;
                if (model.MainCategoryDefaultCategoryCode != null && model.MainCategoryDefaultCategoryCode.HasValue)
                    ks.MainCategoryDefaultCategoryCode = model.MainCategoryDefaultCategoryCode.Value;
                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                    ks.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                if (model.Code != null && model.Code.HasValue)
                    ks.Code = model.Code.Value;
                // VersionNumber is the last field copied and, like Id, is copied only when set. A
                // form that never set it sends no version number of its own, and the message keeps
                // its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    ks.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Returns the same instance that was filled above, or null when no form was given.
            return ks;
        }
    }
}
