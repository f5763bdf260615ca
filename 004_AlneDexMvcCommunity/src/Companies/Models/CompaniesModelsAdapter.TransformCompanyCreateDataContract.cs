/*
 * Fills an editable CompanyModel from a CompanyCreateDataContract one wrapped field at a time,
 * writing each copied value into both the field's Value and its OriginalValue. Each field follows
 * one of four patterns. It is copied unconditionally, copied only when the contract value is not
 * null, converted through another Transform overload in CompaniesModelsAdapter,
 * CommonModelsAdapter or TenderingModelsAdapter that receives the model's current value, or
 * rebuilt as a node collection through SOAAdapter and then marked as saved. The method belongs to
 * the static partial class CompaniesModelsAdapter and calls its sibling overloads for the nested
 * company parts. It changes the caller's model in place and returns that same reference when one
 * is given.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Copies a create-contract into an editable company model and records every copied value
        /// as its original value, so the model starts with no pending changes. If dc is null, the
        /// given model is returned untouched, and that model may itself be null. If model is null
        /// and dc is not, a new CompanyModel is created and filled.
        /// </summary>
        public static CompanyModel Transform(CompanyModel model, CompanyCreateDataContract dc)
        {
            // Every write in the method sits inside this check, so a null contract leaves even
            // InternalUID untouched. A non-null contract whose fields are all null still
            // overwrites the unconditional fields, such as Id and Name, with those nulls or
            // defaults.
            if (dc != null)
            {
                // A model is created only when there is data to put in it, so a null dc never
                // yields an empty new model.
                if (model == null)
                {
                    // The lines below dereference each wrapper property, such as model.Id, without
                    // a check. They therefore need every wrapper on the model to be non-null,
                    // whether the model is new or passed in, and a null wrapper throws a
                    // NullReferenceException at its first use.
                    model = new CompanyModel();
                }

                // InternalUID is a plain property with no original value, so it does not take part
                // in change detection.
                model.InternalUID = dc.InternalUID;

                // Each pair sets Value first and then copies it into OriginalValue. The second
                // line reads back the first, so the two must stay in this order. Fields copied
                // without a null check, like this one, are always overwritten, even when the
                // contract holds null or a default.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // MembershipOption and ActivationStateName are in the unconditional group with Id.
                // On a reused model they lose any earlier value here when the contract carries
                // null.
                model.MembershipOption.Value = dc.MembershipOption;
                model.MembershipOption.OriginalValue = model.MembershipOption.Value;
                model.ActivationStateName.Value = dc.ActivationStateName;
                model.ActivationStateName.OriginalValue = model.ActivationStateName.Value;
                // Example: a reused model holds a Name and the contract's Name is null. After
                // these two lines both Name.Value and Name.OriginalValue are null. A null
                // PaymentAccount further down would instead leave the old account in place.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.LegalName.Value = dc.LegalName;
                model.LegalName.OriginalValue = model.LegalName.Value;
                model.CommercialName.Value = dc.CommercialName;
                model.CommercialName.OriginalValue = model.CommercialName.Value;
                // Fields under a null check are copied only when the contract has a value. When
                // the contract value is null, the model keeps its current Value and OriginalValue,
                // so a reused model is not cleared.
                if (dc.PaymentAccount != null)
                {
                    // PaymentAccount is the first guarded field. A non-null contract value is
                    // assigned as a whole, replacing what the model held rather than being
                    // combined with it.
                    model.PaymentAccount.Value = dc.PaymentAccount;
                    model.PaymentAccount.OriginalValue = model.PaymentAccount.Value;
                }
                // MainMarketId and SkinId are checked one by one. A contract that carries only one
                // of them updates just that one, and the other stays as the model had it.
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
                // IsActive sits between guarded fields but has no check of its own. Whatever the
                // contract carries, including a default, becomes both Value and OriginalValue.
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                // IsGroup, unlike IsActive, is guarded. It is also independent of GroupCompanies
                // below, so the flag can change while the group list keeps earlier content, or the
                // other way round.
                if (dc.IsGroup != null)
                {
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
                if(dc.GroupCompanies != null)
                {
                    // Nested objects are converted by passing in the model's current value, so the
                    // nested Transform can fill an existing instance rather than always building a
                    // new one. OriginalValue then takes whatever the nested Transform returned.
                    model.GroupCompanies.Value = CompaniesModelsAdapter.Transform(model.GroupCompanies.Value, dc.GroupCompanies);
                    // Nothing in this method rolls back. If a nested Transform throws, the fields
                    // above have already been written and those below have not, so the caller's
                    // model is left partly filled.
                    model.GroupCompanies.OriginalValue = model.GroupCompanies.Value;
                }
                if (dc.MainCategorizationSystem != null)
                {
                    // MainCategorizationSystem is a separate field from the MainCategory code
                    // fields and from CALVALIOMainCategory further down, and each is filled only
                    // from its own contract field.
                    model.MainCategorizationSystem.Value = dc.MainCategorizationSystem;
                    model.MainCategorizationSystem.OriginalValue = model.MainCategorizationSystem.Value;
                }
                // DefaultLanguageCode and CultureCode are checked separately, so a contract can
                // change the culture without touching the default language held by a reused model.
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
                if (dc.Contact != null)
                {
                    // Like the other nested conversions, this passes the existing model value to
                    // the shared CommonModelsAdapter, then records the result as the original
                    // value.
                    model.Contact.Value = Common.Models.CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                    model.Contact.OriginalValue = model.Contact.Value;
                }
                if (dc.WebAddress != null)
                {
                    // For a string field such as WebAddress, an empty string is not null and so
                    // passes the check. It replaces the model's value, while a null does not.
                    model.WebAddress.Value = dc.WebAddress;
                    model.WebAddress.OriginalValue = model.WebAddress.Value;
                }
                if (dc.VAT != null)
                {
                    // Example: a reused model that holds a VAT number keeps it, in both Value and
                    // OriginalValue, when the contract's VAT is null. Only a non-null contract
                    // value replaces it.
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
                }
                if (dc.LogoImageKey != null)
                {
                    // LogoImageKey, LogoImageName and ResizedLogoImages are each checked on their
                    // own. A contract with a new key but null resized images updates the key and
                    // leaves the earlier resized images on a reused model.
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
                    // The resized images go through CommonModelsAdapter with the model's current
                    // collection as the target, in the same way as Contact above.
                    model.ResizedLogoImages.Value = Common.Models.CommonModelsAdapter.Transform(model.ResizedLogoImages.Value, dc.ResizedLogoImages);
                    model.ResizedLogoImages.OriginalValue = model.ResizedLogoImages.Value;
                }
                if (dc.DUNS != null)
                {
                    // DUNS and the four social-profile URLs that follow are plain guarded copies.
                    // This method applies no format check to them.
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }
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
                if (dc.NotificationsEmailAddress != null)
                {
                    // The notification address and its confirmation are copied separately, and
                    // this method never compares them. A contract with two differing values puts
                    // both into the model as given.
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
                    // PrimaryContactId is filled independently of the nested Contact converted
                    // above, so updating one does not touch the other.
                    model.PrimaryContactId.Value = dc.PrimaryContactId;
                    model.PrimaryContactId.OriginalValue = model.PrimaryContactId.Value;
                }
                if (dc.Incorporation != null)
                {
                    model.Incorporation.Value = dc.Incorporation;
                    model.Incorporation.OriginalValue = model.Incorporation.Value;
                }
                if(dc.CALVALIOMainCategory != null)
                {
                    // The nested conversion here is done by the Tendering adapter, not the
                    // Companies one.
                    model.CALVALIOMainCategory.Value = Tendering.Models.TenderingModelsAdapter.Transform(model.CALVALIOMainCategory.Value, dc.CALVALIOMainCategory);
                    model.CALVALIOMainCategory.OriginalValue = model.CALVALIOMainCategory.Value;
                }
                if(dc.FinancialRecords != null)
                {
                    // This call resolves to another Transform overload of this partial class. C#
                    // picks it at compile time from the types of model.FinancialRecords.Value and
                    // dc.FinancialRecords.
                    model.FinancialRecords.Value = CompaniesModelsAdapter.Transform(model.FinancialRecords.Value, dc.FinancialRecords);
                    model.FinancialRecords.OriginalValue = model.FinancialRecords.Value;
                }
                if (dc.DescriptionContractOrder != null)
                {
                    // The contract-order description and its start and end dates are guarded one
                    // by one, and this method does not compare the two dates. A reused model can
                    // therefore end up with a new start date and an earlier end date.
                    model.DescriptionContractOrder.Value = dc.DescriptionContractOrder;
                    model.DescriptionContractOrder.OriginalValue = model.DescriptionContractOrder.Value;
                }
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
                if (dc.PaymentCondition != null)
                {
                    // The payment condition, method and frequency are independent guarded copies,
                    // so any subset of them may change in one call.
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
                    // IBAN here and AccountIBAN further down are two different model fields. Each
                    // is filled only from its own contract field, and neither is derived from the
                    // other.
                    model.IBAN.Value = dc.IBAN;
                    model.IBAN.OriginalValue = model.IBAN.Value;
                }
                if (dc.PortalsIds != null)
                {
                    // Id lists are rebuilt as node collections from the contract data. The model's
                    // current collection is not passed in, so any existing collection is replaced.
                    model.PortalsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PortalsIds);
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    // Only the node collections built through SOAAdapter are also marked as saved.
                    // This is done after OriginalValue is set. The other fields get no such call.
                    model.PortalsIds.MarkAsSaved();
                }
                if(dc.AdditionalContacts != null)
                {
                    // AdditionalContacts goes through CommonModelsAdapter like Contact, but the
                    // two are filled independently. A null AdditionalContacts leaves the earlier
                    // list in place even when Contact was just replaced.
                    model.AdditionalContacts.Value = Common.Models.CommonModelsAdapter.Transform(model.AdditionalContacts.Value, dc.AdditionalContacts);
                    model.AdditionalContacts.OriginalValue = model.AdditionalContacts.Value;
                }
                // CompanyTypeId, SuggestedCompany and FenlalioTrust are copied without a null
                // check, so a null or default in the contract replaces any earlier model value.
                model.CompanyTypeId.Value = dc.CompanyTypeId;
                model.CompanyTypeId.OriginalValue = model.CompanyTypeId.Value;
                model.SuggestedCompany.Value = dc.SuggestedCompany;
                model.SuggestedCompany.OriginalValue = model.SuggestedCompany.Value;
                model.FenlalioTrust.Value = dc.FenlalioTrust;
                model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                if (dc.FenlalioTrustStartDate != null)
                {
                    // The FenlalioTrust flag above is copied unconditionally, while its start
                    // date, end date and document id are guarded. A reused model can therefore
                    // show a new flag next to dates and a document from earlier content.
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
                model.IsAccredited.Value = dc.IsAccredited;
                // IsAccredited is copied unconditionally, but RepresentativeCertificate below is
                // guarded. The accreditation flag can change while an earlier certificate value
                // stays.
                model.IsAccredited.OriginalValue = model.IsAccredited.Value;
                if (dc.RepresentativeCertificate != null)
                {
                    model.RepresentativeCertificate.Value = dc.RepresentativeCertificate;
                    model.RepresentativeCertificate.OriginalValue = model.RepresentativeCertificate.Value;
                }
                if (dc.LogicalId != null)
                {
                    // LogicalId, ExternalId and InvitationCode are separate guarded copies. None
                    // of them is checked against the others or against Id.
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
                model.IndependentWorker.Value = dc.IndependentWorker;
                // IndependentWorker and AllowFenlalioConnect belong to the unconditional group, so
                // on a reused model they always take the contract's value, even a default.
                model.IndependentWorker.OriginalValue = model.IndependentWorker.Value;
                model.AllowFenlalioConnect.Value = dc.AllowFenlalioConnect;
                model.AllowFenlalioConnect.OriginalValue = model.AllowFenlalioConnect.Value;
                if(dc.IsSupplier != null)
                {
                    // IsSupplier and IsBuyer are set independently, and nothing here requires
                    // either to be true, so both, one or neither may end up set.
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                }
                if(dc.IsBuyer != null)
                {
                    model.IsBuyer.Value = dc.IsBuyer;
                    model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                }
                if (dc.CreatedByCompanyCode != null)
                {
                    // The creator codes come from the contract like any other field and also
                    // become original values. This method fills them from no other source.
                    model.CreatedByCompanyCode.Value = dc.CreatedByCompanyCode;
                    model.CreatedByCompanyCode.OriginalValue = model.CreatedByCompanyCode.Value;
                }
                if (dc.CreatedByUserCode != null)
                {
                    model.CreatedByUserCode.Value = dc.CreatedByUserCode;
                    model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                }
                if (dc.CatalogKey != null)
                {
                    // The catalog key and name, and the curriculum key and name below, are checked
                    // field by field. A key can change while its name keeps an older value.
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
                if (dc.TeamsManagementSettingsTeams != null)
                {
                    // The two team-settings values are guarded, but the two
                    // TeamsLimitedUsersAccess flags after them are copied unconditionally. On a
                    // reused model the flags follow the contract even when the settings stay as
                    // they were.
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
                if (dc.AccountName != null)
                {
                    // The eight account fields from AccountName to AccountType are checked one at
                    // a time. A contract that carries only part of the bank details updates just
                    // that part.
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
                if (dc.ContactPersonEmployeeNumber != null)
                {
                    // The contact person's employee number and working position are independent
                    // guarded copies. They are not linked to the Contact or PrimaryContactId
                    // fields.
                    model.ContactPersonEmployeeNumber.Value = dc.ContactPersonEmployeeNumber;
                    model.ContactPersonEmployeeNumber.OriginalValue = model.ContactPersonEmployeeNumber.Value;
                }
                if (dc.ContactPersonWorkingPosition != null)
                {
                    model.ContactPersonWorkingPosition.Value = dc.ContactPersonWorkingPosition;
                    model.ContactPersonWorkingPosition.OriginalValue = model.ContactPersonWorkingPosition.Value;
                }
                if (dc.MainSubjectOfActivityIds != null)
                {
                    // This follows the same pattern as PortalsIds: a rebuilt collection, then its
                    // original value, then MarkAsSaved.
                    model.MainSubjectOfActivityIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MainSubjectOfActivityIds);
                    model.MainSubjectOfActivityIds.OriginalValue = model.MainSubjectOfActivityIds.Value;
                    model.MainSubjectOfActivityIds.MarkAsSaved();
                }
                if (dc.OtherMainSubjectsOfActivity != null)
                {
                    // OtherMainSubjectsOfActivity is a plain guarded copy, not a node collection.
                    // It gets no MarkAsSaved call, unlike MainSubjectOfActivityIds just above.
                    model.OtherMainSubjectsOfActivity.Value = dc.OtherMainSubjectsOfActivity;
                    model.OtherMainSubjectsOfActivity.OriginalValue = model.OtherMainSubjectsOfActivity.Value;
                }
                if (dc.RegisterNumber != null)
                {
                    // RegisterNumber, SocialSecurityNumber and IsNotRegistered are not tied
                    // together here. A contract can set the flag while a reused model keeps an
                    // earlier register number.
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
                // BannerIsActive is copied without a check, but the banner image key and name
                // below are copied only when present. A reused model can therefore keep an older
                // image while the flag changes.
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
                    // SecretKey follows the same guarded pattern, so its contract value is also
                    // written into OriginalValue.
                    model.SecretKey.Value = dc.SecretKey;
                    model.SecretKey.OriginalValue = model.SecretKey.Value;
                }
                model.Inability.Value = dc.Inability;
                // Inability is copied unconditionally, unlike the guarded IsSmallCompany that
                // follows.
                model.Inability.OriginalValue = model.Inability.Value;
                if (dc.IsSmallCompany != null)
                {
                    // IsSmallCompany, SMECompany and CompanySize are three separate fields, each
                    // guarded on its own. This method does not derive one from another.
                    model.IsSmallCompany.Value = dc.IsSmallCompany;
                    model.IsSmallCompany.OriginalValue = model.IsSmallCompany.Value;
                }
                if(dc.ExtraAttributes != null)
                {
                    // ExtraAttributes is converted by a sibling overload of this class, which
                    // receives the model's current value as its target.
                    model.ExtraAttributes.Value = CompaniesModelsAdapter.Transform(model.ExtraAttributes.Value, dc.ExtraAttributes);
                    model.ExtraAttributes.OriginalValue = model.ExtraAttributes.Value;
                }
                if (dc.PCICode != null)
                {
                    // PCICode and the sector, branch, scope-of-influence and tax-system codes are
                    // plain guarded copies. This method does not check them against any reference
                    // list.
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
                    // ParentCompanyId is a single id copied as is. It is filled independently of
                    // the nested GroupCompanies and PartnerCompanies conversions.
                    model.ParentCompanyId.Value = dc.ParentCompanyId;
                    model.ParentCompanyId.OriginalValue = model.ParentCompanyId.Value;
                }
                if(dc.IndustrialClassifications != null)
                {
                    // IndustrialClassifications and PartnerCompanies below both use sibling
                    // overloads of this class. The compiler picks each one from the types of its
                    // two arguments.
                    model.IndustrialClassifications.Value = CompaniesModelsAdapter.Transform(model.IndustrialClassifications.Value, dc.IndustrialClassifications);
                    model.IndustrialClassifications.OriginalValue = model.IndustrialClassifications.Value;
                }
                if(dc.PartnerCompanies != null)
                {
                    model.PartnerCompanies.Value = CompaniesModelsAdapter.Transform(model.PartnerCompanies.Value, dc.PartnerCompanies);
                    model.PartnerCompanies.OriginalValue = model.PartnerCompanies.Value;
                }
                if (dc.CreationType != null)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }
                if (dc.RelatedDocumentsIds != null)
                {
                    // RelatedDocumentsIds is the third id list rebuilt through SOAAdapter. It
                    // follows the same order of rebuild, original value and MarkAsSaved.
                    model.RelatedDocumentsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.RelatedDocumentsIds);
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
                    // MainActivity and OtherMainActivity are guarded separately, so one can change
                    // while the other keeps an earlier value.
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
                if(dc.SMECompany != null)
                {
                    model.SMECompany.Value = dc.SMECompany;
                    model.SMECompany.OriginalValue = model.SMECompany.Value;
                }
                if (dc.IdentifierTypeCode != null)
                {
                    // IdentifierTypeCode and VKZType are independent guarded copies. Neither one's
                    // value decides whether the other is copied.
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
                    // ERPID1 and ERPID2 are checked separately, so a contract carrying only one of
                    // them leaves the other as the model had it.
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
                if (dc.CentralPurchasingBodiesIds != null)
                {
                    // CentralPurchasingBodiesIds is the last of the four id lists rebuilt through
                    // SOAAdapter and marked as saved, after PortalsIds, MainSubjectOfActivityIds
                    // and RelatedDocumentsIds. A null list in the contract leaves the model's
                    // collection unchanged and gets no MarkAsSaved call.
                    model.CentralPurchasingBodiesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.CentralPurchasingBodiesIds);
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
                    // Details is converted by a sibling overload of this class, which receives the
                    // model's current value.
                    model.Details.Value = CompaniesModelsAdapter.Transform(model.Details.Value, dc.Details);
                    model.Details.OriginalValue = model.Details.Value;
                }
                if(dc.BelongsToEthnicGroup != null)
                {
                    // The ethnic-group, NARP, indigenous-people and Rrom values are guarded
                    // separately, so each changes only when the contract carries it.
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
                if(dc.RegisteredInSGR != null)
                {
                    // RegisteredInSGR and SGRPCICode are independent of each other and of PCICode
                    // above. Each is filled only from its own contract field.
                    model.RegisteredInSGR.Value = dc.RegisteredInSGR;
                    model.RegisteredInSGR.OriginalValue = model.RegisteredInSGR.Value;
                }
                if (dc.SGRPCICode != null)
                {
                    model.SGRPCICode.Value = dc.SGRPCICode;
                    model.SGRPCICode.OriginalValue = model.SGRPCICode.Value;
                }
                if (dc.HasDisabilities != null)
                {
                    // HasDisabilities is a guarded flag, and Disabilities is a separate nested
                    // conversion through CommonModelsAdapter. The flag can change while the
                    // disabilities collection keeps earlier content.
                    model.HasDisabilities.Value = dc.HasDisabilities;
                    model.HasDisabilities.OriginalValue = model.HasDisabilities.Value;
                }
                if (dc.Disabilities != null)
                {
                    model.Disabilities.Value = Common.Models.CommonModelsAdapter.Transform(model.Disabilities.Value, dc.Disabilities);
                    model.Disabilities.OriginalValue = model.Disabilities.Value;
                }
                if (dc.DefaultCurrencyCode != null)
                {
                    model.DefaultCurrencyCode.Value = dc.DefaultCurrencyCode;
                    model.DefaultCurrencyCode.OriginalValue = model.DefaultCurrencyCode.Value;
                }
                // The CountryOrigin code, version and norm are always copied together. The
                // CountryTender and CountryDivisionTender triples below are checked one field at a
                // time, so only part of a triple may be updated.
                model.CountryOriginCode.Value = dc.CountryOriginCode;
                model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
                model.CountryOriginVersion.Value = dc.CountryOriginVersion;
                model.CountryOriginVersion.OriginalValue = model.CountryOriginVersion.Value;
                model.CountryOriginNorm.Value = dc.CountryOriginNorm;
                model.CountryOriginNorm.OriginalValue = model.CountryOriginNorm.Value;
                if (dc.CountryTenderCode != null)
                {
                    // Example: a contract with a CountryTenderCode but a null CountryTenderVersion
                    // updates the code and leaves the version that a reused model already held.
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
                if (dc.MainCategoryCode != null)
                {
                    // The main-category code, version, norm and default category code are each
                    // guarded on their own. They are separate from CALVALIOMainCategory and
                    // MainCategorizationSystem above.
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
                if (dc.TimeZoneRefDataCode != null)
                {
                    model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                    model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                }
                if (dc.Code != null)
                {
                    // Code is the last guarded copy. After it, control falls through to the return
                    // with the same model reference.
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }
            // Returns the filled model, a newly created one, or the unchanged input when dc is
            // null.
            return model;
        }
    }
}
